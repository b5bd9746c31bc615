/*
 * Maps one CADASTRO_CLI_FOR entity of the PriviNia9502EDM conceptual model onto an Entity
 * Framework EntityObject, so that an ObjectContext can query, track, save and serialize it. Each
 * of the more than a hundred scalar properties keeps its value in a private backing field. Each
 * setter wraps the store in ReportPropertyChanging and ReportPropertyChanged, which feed both the
 * context's change tracker and any PropertyChanging or PropertyChanged subscribers. The static
 * factory fills exactly the columns declared non-nullable, and every other column starts at null
 * or at its type's default. Six navigation properties, each paired with an EntityReference
 * accessor, reach UNIDADES_FEDERACAO through six distinct relationships held by the inherited
 * RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace Beltaro.POS9502.EDM
{
    /// <summary>
    /// Serializable permits binary serialization of the backing fields. DataContract with
    /// IsReference=true makes DataContractSerializer write object identities, so a graph that loops
    /// back through the navigation properties is written once per object instead of recursing.
    /// EdmEntityTypeAttribute binds this CLR type to the conceptual type by namespace and name.
    /// Entity Framework also pairs every property with its conceptual counterpart by CLR name, so
    /// renaming the class or any property breaks the mapping. EntityObject supplies the key, state
    /// tracking and RelationshipManager used throughout.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="CADASTRO_CLI_FOR")]
    public class CADASTRO_CLI_FOR : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CADASTRO_CLI_FOR object.
        /// </summary>
        /// <param name="nOME_CLIFOR">Initial value of the NOME_CLIFOR property.</param>
        /// <param name="cLIFOR">Initial value of the CLIFOR property.</param>
        /// <param name="cGC_CPF">Initial value of the CGC_CPF property.</param>
        /// <param name="rAZAO_SOCIAL">Initial value of the RAZAO_SOCIAL property.</param>
        /// <param name="pJ_PF">Initial value of the PJ_PF property.</param>
        /// <param name="rG_IE">Initial value of the RG_IE property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="cOBRANCA_UF">Initial value of the COBRANCA_UF property.</param>
        /// <param name="eNTREGA_UF">Initial value of the ENTREGA_UF property.</param>
        /// <param name="cOBRANCA_CGC">Initial value of the COBRANCA_CGC property.</param>
        /// <param name="cADASTRAMENTO">Initial value of the CADASTRAMENTO property.</param>
        /// <param name="cOBRANCA_IE">Initial value of the COBRANCA_IE property.</param>
        /// <param name="iNDICA_FORNECEDOR">Initial value of the INDICA_FORNECEDOR property.</param>
        /// <param name="iNDICA_CLIENTE">Initial value of the INDICA_CLIENTE property.</param>
        /// <param name="iND_REPRESENTANTE">Initial value of the IND_REPRESENTANTE property.</param>
        /// <param name="iNDICA_FILIAL">Initial value of the INDICA_FILIAL property.</param>
        /// <param name="eNTREGA_CGC">Initial value of the ENTREGA_CGC property.</param>
        /// <param name="eNTREGA_IE">Initial value of the ENTREGA_IE property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="iSENTO_IPI">Initial value of the ISENTO_IPI property.</param>
        /// <param name="iSENTO_ICMS">Initial value of the ISENTO_ICMS property.</param>
        /// <param name="aCEITA_DIAS_FIXO">Initial value of the ACEITA_DIAS_FIXO property.</param>
        /// <param name="iNCL_AUTO_GRP_ECON">Initial value of the INCL_AUTO_GRP_ECON property.</param>
        /// <param name="eNVIADO_SPC">Initial value of the ENVIADO_SPC property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        public static CADASTRO_CLI_FOR CreateCADASTRO_CLI_FOR(global::System.String nOME_CLIFOR, global::System.String cLIFOR, global::System.String cGC_CPF, global::System.String rAZAO_SOCIAL, global::System.Boolean pJ_PF, global::System.String rG_IE, global::System.String uF, global::System.String cOBRANCA_UF, global::System.String eNTREGA_UF, global::System.String cOBRANCA_CGC, global::System.DateTime cADASTRAMENTO, global::System.String cOBRANCA_IE, global::System.Boolean iNDICA_FORNECEDOR, global::System.Boolean iNDICA_CLIENTE, global::System.Boolean iND_REPRESENTANTE, global::System.Boolean iNDICA_FILIAL, global::System.String eNTREGA_CGC, global::System.String eNTREGA_IE, global::System.Boolean iNATIVO, global::System.Boolean iSENTO_IPI, global::System.Boolean iSENTO_ICMS, global::System.Boolean aCEITA_DIAS_FIXO, global::System.Boolean iNCL_AUTO_GRP_ECON, global::System.Boolean eNVIADO_SPC, global::System.Int32 lX_STATUS_REGISTRO)
        {
            // Builds the entity with the parameterless constructor and then assigns every argument
            // through its public property, so each value passes the same SetValidValue check and
            // raises the same notifications as a later edit. The twenty-five arguments are exactly
            // the properties marked IsNullable=false. Nullable columns stay null and the six
            // references stay empty. A null for any required string other than the key makes that
            // setter throw a ConstraintException, which abandons the half-filled object. For
            // example, a null cGC_CPF fails at the third assignment, after NOME_CLIFOR and CLIFOR
            // are already set.
            CADASTRO_CLI_FOR cADASTRO_CLI_FOR = new CADASTRO_CLI_FOR();
            // Runs first, against a field that is still null. A non-null name passes the key
            // setter's inequality guard. A null argument compares equal to the null field, so the
            // guard skips SetValidValue and the key stays null without any exception.
            cADASTRO_CLI_FOR.NOME_CLIFOR = nOME_CLIFOR;
            cADASTRO_CLI_FOR.CLIFOR = cLIFOR;
            cADASTRO_CLI_FOR.CGC_CPF = cGC_CPF;
            cADASTRO_CLI_FOR.RAZAO_SOCIAL = rAZAO_SOCIAL;
            cADASTRO_CLI_FOR.PJ_PF = pJ_PF;
            cADASTRO_CLI_FOR.RG_IE = rG_IE;
            cADASTRO_CLI_FOR.UF = uF;
            cADASTRO_CLI_FOR.COBRANCA_UF = cOBRANCA_UF;
            cADASTRO_CLI_FOR.ENTREGA_UF = eNTREGA_UF;
            cADASTRO_CLI_FOR.COBRANCA_CGC = cOBRANCA_CGC;
            // CADASTRAMENTO has to be supplied here. An instance made with new and never assigned
            // would keep default(DateTime), which is 0001-01-01 00:00:00.
            cADASTRO_CLI_FOR.CADASTRAMENTO = cADASTRAMENTO;
            cADASTRO_CLI_FOR.COBRANCA_IE = cOBRANCA_IE;
            cADASTRO_CLI_FOR.INDICA_FORNECEDOR = iNDICA_FORNECEDOR;
            cADASTRO_CLI_FOR.INDICA_CLIENTE = iNDICA_CLIENTE;
            cADASTRO_CLI_FOR.IND_REPRESENTANTE = iND_REPRESENTANTE;
            cADASTRO_CLI_FOR.INDICA_FILIAL = iNDICA_FILIAL;
            cADASTRO_CLI_FOR.ENTREGA_CGC = eNTREGA_CGC;
            cADASTRO_CLI_FOR.ENTREGA_IE = eNTREGA_IE;
            // ENTREGA_IE above is the last required string. From INATIVO onward every argument is
            // a Boolean or an Int32, which SetValidValue returns unchanged, so none of the
            // remaining assignments can throw.
            cADASTRO_CLI_FOR.INATIVO = iNATIVO;
            cADASTRO_CLI_FOR.ISENTO_IPI = iSENTO_IPI;
            cADASTRO_CLI_FOR.ISENTO_ICMS = iSENTO_ICMS;
            cADASTRO_CLI_FOR.ACEITA_DIAS_FIXO = aCEITA_DIAS_FIXO;
            cADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON = iNCL_AUTO_GRP_ECON;
            cADASTRO_CLI_FOR.ENVIADO_SPC = eNVIADO_SPC;
            cADASTRO_CLI_FOR.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            // The returned entity is detached: no context observed the notifications raised above.
            // It is persisted only after a caller adds it to a context and saves.
            return cADASTRO_CLI_FOR;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// NOME_CLIFOR is the sole EntityKeyProperty, so it alone identifies this entity to the
        /// context. On an entity the context already tracks as existing, Entity Framework refuses a
        /// change to a key member with an InvalidOperationException raised from
        /// ReportPropertyChanging. Set the key before the entity is added or attached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                // This is the only setter with an equality check, and the check matters. Without
                // it, assigning the same key to a tracked entity would pass through
                // ReportPropertyChanging and be refused as a key change. String != compares
                // contents, so two distinct string objects holding the same text count as equal,
                // and null assigned over null skips validation entirely.
                if (_NOME_CLIFOR != value)
                {
                    // Changing must be reported before the field is written, so the tracker can
                    // capture the original value, and Changed afterwards. On a tracked entity,
                    // calling Changed without a preceding Changing makes Entity Framework throw.
                    ReportPropertyChanging("NOME_CLIFOR");
                    // The false flag forbids null. If this call throws, the field keeps its old
                    // value and ReportPropertyChanged below is never reached, so subscribers see a
                    // Changing notification with no matching Changed.
                    _NOME_CLIFOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                }
            }
        }
        private global::System.String _NOME_CLIFOR;
    
        /// <summary>
        /// CARTEIRA opens the long run of optional strings. IsNullable=true on the attribute and
        /// the true flag passed to SetValidValue in the setter both allow null, and the two agree.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTEIRA
        {
            get
            {
                return _CARTEIRA;
            }
            set
            {
                // Non-key setters have no equality check, so assigning an unchanged value still
                // raises PropertyChanging and PropertyChanged and still reports the member to the
                // tracker.
                ReportPropertyChanging("CARTEIRA");
                // With the true flag, SetValidValue returns null or any string as given. An empty
                // string is stored as empty and is not turned into null.
                _CARTEIRA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CARTEIRA");
            }
        }
        private global::System.String _CARTEIRA;
    
        /// <summary>
        /// Optional string. Nothing in this class links BANCO to CC_AGENCIA, CC_CONTA or
        /// CC_NOME_AGENCIA, so keeping them consistent falls to callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BANCO
        {
            get
            {
                return _BANCO;
            }
            set
            {
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BANCO");
            }
        }
        private global::System.String _BANCO;
    
        /// <summary>
        /// Optional and independent of CTB_CONTA_CONTABIL further down. Neither setter copies or
        /// compares the other value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
            }
        }
        private global::System.String _CONTA_CONTABIL;
    
        /// <summary>
        /// Required but not part of the key, so unlike NOME_CLIFOR it may be changed on a tracked
        /// entity. SetValidValue(value, false) rejects null with a ConstraintException. COD_CLIFOR
        /// later is a separate optional column.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLIFOR
        {
            get
            {
                return _CLIFOR;
            }
            set
            {
                ReportPropertyChanging("CLIFOR");
                _CLIFOR = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLIFOR");
            }
        }
        private global::System.String _CLIFOR;
    
        /// <summary>
        /// Required string. The setter checks only for null, so an empty string or text in any
        /// format is accepted and stored unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CGC_CPF
        {
            get
            {
                return _CGC_CPF;
            }
            set
            {
                ReportPropertyChanging("CGC_CPF");
                _CGC_CPF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CGC_CPF");
            }
        }
        private global::System.String _CGC_CPF;
    
        /// <summary>
        /// Required. ENTREGA_RAZAO_SOCIAL and COBRANCA_RAZAO_SOCIAL are separate optional columns,
        /// and no code here makes them fall back to this value when they are null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RAZAO_SOCIAL
        {
            get
            {
                return _RAZAO_SOCIAL;
            }
            set
            {
                ReportPropertyChanging("RAZAO_SOCIAL");
                _RAZAO_SOCIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RAZAO_SOCIAL");
            }
        }
        private global::System.String _RAZAO_SOCIAL;
    
        /// <summary>
        /// Non-nullable Boolean. The SetValidValue overload for value types takes no null flag and
        /// returns its argument. An instance built with new starts at false until the factory or a
        /// caller sets it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PJ_PF
        {
            get
            {
                return _PJ_PF;
            }
            set
            {
                ReportPropertyChanging("PJ_PF");
                _PJ_PF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PJ_PF");
            }
        }
        private global::System.Boolean _PJ_PF;
    
        /// <summary>
        /// Required string under the same null rule as CGC_CPF. An empty string passes, and a null
        /// throws before the field changes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RG_IE
        {
            get
            {
                return _RG_IE;
            }
            set
            {
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RG_IE");
            }
        }
        private global::System.String _RG_IE;
    
        /// <summary>
        /// Optional. SetValidValue checks only nullability, so text of any length or pattern is
        /// accepted here. Any stricter limit can only come from outside this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CEP");
            }
        }
        private global::System.String _CEP;
    
        /// <summary>
        /// Optional. This class keeps ENDERECO, NUMERO, COMPLEMENTO, BAIRRO, CIDADE and CEP as
        /// unrelated fields, with no cross-field validation and no ordering requirement between
        /// their setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENDERECO");
            }
        }
        private global::System.String _ENDERECO;
    
        /// <summary>
        /// Optional. Assigning null is accepted and clears any earlier value, and it raises the
        /// same pair of notifications as a non-null assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String BAIRRO
        {
            get
            {
                return _BAIRRO;
            }
            set
            {
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("BAIRRO");
            }
        }
        private global::System.String _BAIRRO;
    
        /// <summary>
        /// Optional. COBRANCA_CIDADE and ENTREGA_CIDADE hold their own values and are never derived
        /// from this one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CIDADE");
            }
        }
        private global::System.String _CIDADE;
    
        /// <summary>
        /// Required, unlike CIDADE and CEP beside it. The six UNIDADES_FEDERACAO references at the
        /// end of the class are separate members, and this setter does not read or change them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UF");
            }
        }
        private global::System.String _UF;
    
        /// <summary>
        /// Optional, and held as text, so leading zeros and separators survive exactly as assigned.
        /// DDD1 and RAMAL1 live in their own fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE1
        {
            get
            {
                return _TELEFONE1;
            }
            set
            {
                ReportPropertyChanging("TELEFONE1");
                _TELEFONE1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE1");
            }
        }
        private global::System.String _TELEFONE1;
    
        /// <summary>
        /// Optional, while UF above is required. The setters therefore let PAIS be null but reject
        /// a null UF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PAIS
        {
            get
            {
                return _PAIS;
            }
            set
            {
                ReportPropertyChanging("PAIS");
                _PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PAIS");
            }
        }
        private global::System.String _PAIS;
    
        /// <summary>
        /// Optional string. ENTREGA_DDI and COBRANCA_DDI are independent counterparts declared
        /// later.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDI
        {
            get
            {
                return _DDI;
            }
            set
            {
                ReportPropertyChanging("DDI");
                _DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDI");
            }
        }
        private global::System.String _DDI;
    
        /// <summary>
        /// Optional. It is paired by name with DDD2 and RAMAL2, but no code ties the three
        /// together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TELEFONE2
        {
            get
            {
                return _TELEFONE2;
            }
            set
            {
                ReportPropertyChanging("TELEFONE2");
                _TELEFONE2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TELEFONE2");
            }
        }
        private global::System.String _TELEFONE2;
    
        /// <summary>
        /// Optional. DDDFAX, declared further down, is its own field and is not updated here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAX
        {
            get
            {
                return _FAX;
            }
            set
            {
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FAX");
            }
        }
        private global::System.String _FAX;
    
        /// <summary>
        /// Optional and typed as string rather than a number, so no range check applies and any
        /// text is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDD1
        {
            get
            {
                return _DDD1;
            }
            set
            {
                ReportPropertyChanging("DDD1");
                _DDD1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD1");
            }
        }
        private global::System.String _DDD1;
    
        /// <summary>
        /// Optional text, independent of TELEFONE1 and DDD1.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAMAL1
        {
            get
            {
                return _RAMAL1;
            }
            set
            {
                ReportPropertyChanging("RAMAL1");
                _RAMAL1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL1");
            }
        }
        private global::System.String _RAMAL1;
    
        /// <summary>
        /// Optional text. Like RAMAL1, it is stored with no numeric conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RAMAL2
        {
            get
            {
                return _RAMAL2;
            }
            set
            {
                ReportPropertyChanging("RAMAL2");
                _RAMAL2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RAMAL2");
            }
        }
        private global::System.String _RAMAL2;
    
        /// <summary>
        /// Optional. It uses the same string handling as DDD1, and the two are not compared.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDD2
        {
            get
            {
                return _DDD2;
            }
            set
            {
                ReportPropertyChanging("DDD2");
                _DDD2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDD2");
            }
        }
        private global::System.String _DDD2;
    
        /// <summary>
        /// First of the COBRANCA_ group. These fields are set one by one, and nothing copies the
        /// main address fields into them when they are left null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_ENDERECO
        {
            get
            {
                return _COBRANCA_ENDERECO;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_ENDERECO");
                _COBRANCA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_ENDERECO");
            }
        }
        private global::System.String _COBRANCA_ENDERECO;
    
        /// <summary>
        /// Optional within the COBRANCA_ group. A null here is stored as null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_CIDADE
        {
            get
            {
                return _COBRANCA_CIDADE;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_CIDADE");
                _COBRANCA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CIDADE");
            }
        }
        private global::System.String _COBRANCA_CIDADE;
    
        /// <summary>
        /// Optional. It follows the same nullable-string rule as BAIRRO and is not derived from it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_BAIRRO
        {
            get
            {
                return _COBRANCA_BAIRRO;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_BAIRRO");
                _COBRANCA_BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_BAIRRO");
            }
        }
        private global::System.String _COBRANCA_BAIRRO;
    
        /// <summary>
        /// Optional string, separate from FAX and from DDD1 and DDD2.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DDDFAX
        {
            get
            {
                return _DDDFAX;
            }
            set
            {
                ReportPropertyChanging("DDDFAX");
                _DDDFAX = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DDDFAX");
            }
        }
        private global::System.String _DDDFAX;
    
        /// <summary>
        /// Required, although most other COBRANCA_ address fields are optional. The factory
        /// therefore takes it as an argument, and a null assignment throws a ConstraintException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_UF
        {
            get
            {
                return _COBRANCA_UF;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_UF");
                _COBRANCA_UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_UF");
            }
        }
        private global::System.String _COBRANCA_UF;
    
        /// <summary>
        /// Optional within the COBRANCA_ group. Any text is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_CEP
        {
            get
            {
                return _COBRANCA_CEP;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_CEP");
                _COBRANCA_CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_CEP");
            }
        }
        private global::System.String _COBRANCA_CEP;
    
        /// <summary>
        /// Optional. COBRANCA_DDD and COBRANCA_DDI are held separately and are not combined with it
        /// here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_TELEFONE
        {
            get
            {
                return _COBRANCA_TELEFONE;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_TELEFONE");
                _COBRANCA_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_TELEFONE");
            }
        }
        private global::System.String _COBRANCA_TELEFONE;
    
        /// <summary>
        /// First of the ENTREGA_ group, which mirrors the COBRANCA_ fields. All of them are
        /// optional except ENTREGA_UF, ENTREGA_CGC and ENTREGA_IE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_ENDERECO
        {
            get
            {
                return _ENTREGA_ENDERECO;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_ENDERECO");
                _ENTREGA_ENDERECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_ENDERECO");
            }
        }
        private global::System.String _ENTREGA_ENDERECO;
    
        /// <summary>
        /// Optional. It is not filled from CIDADE when left null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_CIDADE
        {
            get
            {
                return _ENTREGA_CIDADE;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_CIDADE");
                _ENTREGA_CIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CIDADE");
            }
        }
        private global::System.String _ENTREGA_CIDADE;
    
        /// <summary>
        /// Required. It is one of the three ENTREGA_ values the factory insists on, and a null
        /// throws.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_UF
        {
            get
            {
                return _ENTREGA_UF;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_UF");
                _ENTREGA_UF = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_UF");
            }
        }
        private global::System.String _ENTREGA_UF;
    
        /// <summary>
        /// Optional nullable string within the ENTREGA_ group.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_BAIRRO
        {
            get
            {
                return _ENTREGA_BAIRRO;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_BAIRRO");
                _ENTREGA_BAIRRO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_BAIRRO");
            }
        }
        private global::System.String _ENTREGA_BAIRRO;
    
        /// <summary>
        /// Optional. SetValidValue applies no format or length rule to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_CEP
        {
            get
            {
                return _ENTREGA_CEP;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_CEP");
                _ENTREGA_CEP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_CEP");
            }
        }
        private global::System.String _ENTREGA_CEP;
    
        /// <summary>
        /// Optional. ENTREGA_DDD and ENTREGA_DDI appear later as separate fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_TELEFONE
        {
            get
            {
                return _ENTREGA_TELEFONE;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_TELEFONE");
                _ENTREGA_TELEFONE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_TELEFONE");
            }
        }
        private global::System.String _ENTREGA_TELEFONE;
    
        /// <summary>
        /// Optional, sitting apart from the other COBRANCA_ phone fields in declaration order.
        /// Order does not affect behaviour, because each property stands alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_DDD
        {
            get
            {
                return _COBRANCA_DDD;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_DDD");
                _COBRANCA_DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDD");
            }
        }
        private global::System.String _COBRANCA_DDD;
    
        /// <summary>
        /// Optional free text. CODIGO_CONTATO later is a separate optional string that this setter
        /// does not touch.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTATO
        {
            get
            {
                return _CONTATO;
            }
            set
            {
                ReportPropertyChanging("CONTATO");
                _CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTATO");
            }
        }
        private global::System.String _CONTATO;
    
        /// <summary>
        /// Required. A null throws, so the factory takes it as an argument even though the
        /// COBRANCA_ address lines are optional.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_CGC
        {
            get
            {
                return _COBRANCA_CGC;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_CGC");
                _COBRANCA_CGC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_CGC");
            }
        }
        private global::System.String _COBRANCA_CGC;
    
        /// <summary>
        /// Required DateTime with no null flag. SetValidValue returns the value as given, so no
        /// range or time-of-day check happens here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime CADASTRAMENTO
        {
            get
            {
                return _CADASTRAMENTO;
            }
            set
            {
                ReportPropertyChanging("CADASTRAMENTO");
                _CADASTRAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CADASTRAMENTO");
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
    
        /// <summary>
        /// Required, completing the COBRANCA_ trio of mandatory strings together with COBRANCA_UF
        /// and COBRANCA_CGC.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_IE
        {
            get
            {
                return _COBRANCA_IE;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_IE");
                _COBRANCA_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COBRANCA_IE");
            }
        }
        private global::System.String _COBRANCA_IE;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt;, where HasValue false means null. SetValidValue passes the
        /// value through, so any date, including one in the future, is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ANIVERSARIO
        {
            get
            {
                return _ANIVERSARIO;
            }
            set
            {
                ReportPropertyChanging("ANIVERSARIO");
                _ANIVERSARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ANIVERSARIO");
            }
        }
        private Nullable<global::System.DateTime> _ANIVERSARIO;
    
        /// <summary>
        /// First of four non-nullable flags. They are independent Booleans, so nothing here
        /// prevents INDICA_FORNECEDOR and INDICA_CLIENTE from both being true, or all four from
        /// being false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FORNECEDOR
        {
            get
            {
                return _INDICA_FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("INDICA_FORNECEDOR");
                _INDICA_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FORNECEDOR");
            }
        }
        private global::System.Boolean _INDICA_FORNECEDOR;
    
        /// <summary>
        /// Required Boolean, set independently of INDICA_FORNECEDOR. It defaults to false when the
        /// object is built with new.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_CLIENTE
        {
            get
            {
                return _INDICA_CLIENTE;
            }
            set
            {
                ReportPropertyChanging("INDICA_CLIENTE");
                _INDICA_CLIENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_CLIENTE");
            }
        }
        private global::System.Boolean _INDICA_CLIENTE;
    
        /// <summary>
        /// Required Boolean. Its name drops the A used by the neighbouring INDICA_ flags, and
        /// callers must use it exactly as written.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IND_REPRESENTANTE
        {
            get
            {
                return _IND_REPRESENTANTE;
            }
            set
            {
                ReportPropertyChanging("IND_REPRESENTANTE");
                _IND_REPRESENTANTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IND_REPRESENTANTE");
            }
        }
        private global::System.Boolean _IND_REPRESENTANTE;
    
        /// <summary>
        /// Last of the four required flags. No setter in this class derives one flag from another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_FILIAL
        {
            get
            {
                return _INDICA_FILIAL;
            }
            set
            {
                ReportPropertyChanging("INDICA_FILIAL");
                _INDICA_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_FILIAL");
            }
        }
        private global::System.Boolean _INDICA_FILIAL;
    
        /// <summary>
        /// Optional, the ENTREGA_ counterpart of DDD1, stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_DDD
        {
            get
            {
                return _ENTREGA_DDD;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_DDD");
                _ENTREGA_DDD = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDD");
            }
        }
        private global::System.String _ENTREGA_DDD;
    
        /// <summary>
        /// Required. A null throws a ConstraintException even when the other ENTREGA_ address
        /// fields are empty, so callers with no separate ENTREGA_ data still have to supply a
        /// string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_CGC
        {
            get
            {
                return _ENTREGA_CGC;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_CGC");
                _ENTREGA_CGC = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_CGC");
            }
        }
        private global::System.String _ENTREGA_CGC;
    
        /// <summary>
        /// Required under the same rule as ENTREGA_CGC, and the last string argument of the
        /// factory.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_IE
        {
            get
            {
                return _ENTREGA_IE;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_IE");
                _ENTREGA_IE = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ENTREGA_IE");
            }
        }
        private global::System.String _ENTREGA_IE;
    
        /// <summary>
        /// Optional. It is held as text, so any leading zeros are preserved.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CC_AGENCIA
        {
            get
            {
                return _CC_AGENCIA;
            }
            set
            {
                ReportPropertyChanging("CC_AGENCIA");
                _CC_AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_AGENCIA");
            }
        }
        private global::System.String _CC_AGENCIA;
    
        /// <summary>
        /// Optional text, not linked to BANCO or CC_AGENCIA in code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CC_CONTA
        {
            get
            {
                return _CC_CONTA;
            }
            set
            {
                ReportPropertyChanging("CC_CONTA");
                _CC_CONTA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_CONTA");
            }
        }
        private global::System.String _CC_CONTA;
    
        /// <summary>
        /// Optional string with no relation enforced to CC_AGENCIA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CC_NOME_AGENCIA
        {
            get
            {
                return _CC_NOME_AGENCIA;
            }
            set
            {
                ReportPropertyChanging("CC_NOME_AGENCIA");
                _CC_NOME_AGENCIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CC_NOME_AGENCIA");
            }
        }
        private global::System.String _CC_NOME_AGENCIA;
    
        /// <summary>
        /// Optional free string. Nothing in this class reads it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REF_ANTERIOR
        {
            get
            {
                return _REF_ANTERIOR;
            }
            set
            {
                ReportPropertyChanging("REF_ANTERIOR");
                _REF_ANTERIOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REF_ANTERIOR");
            }
        }
        private global::System.String _REF_ANTERIOR;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt;. Null stands for no value, and the setter never fills it in
        /// automatically.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> ATUALIZACAO_EXPORTAR
        {
            get
            {
                return _ATUALIZACAO_EXPORTAR;
            }
            set
            {
                ReportPropertyChanging("ATUALIZACAO_EXPORTAR");
                _ATUALIZACAO_EXPORTAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ATUALIZACAO_EXPORTAR");
            }
        }
        private Nullable<global::System.DateTime> _ATUALIZACAO_EXPORTAR;
    
        /// <summary>
        /// Independent of ATUALIZACAO_EXPORTAR. Neither setter reads or updates the other, so any
        /// ordering between them is up to callers.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_EXPORTACAO
        {
            get
            {
                return _DATA_EXPORTACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_EXPORTACAO");
                _DATA_EXPORTACAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_EXPORTACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXPORTACAO;
    
        /// <summary>
        /// Optional. No format check is made, and EMAIL_NFE later is a separate field that does not
        /// fall back to this one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;
    
        /// <summary>
        /// Optional string rather than an enum, so any text is accepted and stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_ENVIO
        {
            get
            {
                return _STATUS_ENVIO;
            }
            set
            {
                ReportPropertyChanging("STATUS_ENVIO");
                _STATUS_ENVIO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_ENVIO");
            }
        }
        private global::System.String _STATUS_ENVIO;
    
        /// <summary>
        /// Optional byte array. Its getter differs from the others by going through GetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // GetValidValue hands back a copy of the stored array, so editing the returned
                // bytes does not alter the entity. Assign a new array through the setter to change
                // it.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
    
        /// <summary>
        /// Required Boolean, false on a bare new instance, and a factory argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt;, stored exactly as assigned, with null meaning no value.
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
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// Optional, the ENTREGA_ counterpart of PAIS. It is not derived from PAIS when null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_PAIS
        {
            get
            {
                return _ENTREGA_PAIS;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_PAIS");
                _ENTREGA_PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_PAIS");
            }
        }
        private global::System.String _ENTREGA_PAIS;
    
        /// <summary>
        /// Optional, the COBRANCA_ counterpart of PAIS, with the same nullable-string handling.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_PAIS
        {
            get
            {
                return _COBRANCA_PAIS;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_PAIS");
                _COBRANCA_PAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_PAIS");
            }
        }
        private global::System.String _COBRANCA_PAIS;
    
        /// <summary>
        /// Optional and independent of DDI.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_DDI
        {
            get
            {
                return _ENTREGA_DDI;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_DDI");
                _ENTREGA_DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_DDI");
            }
        }
        private global::System.String _ENTREGA_DDI;
    
        /// <summary>
        /// Optional and independent of DDI and ENTREGA_DDI.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_DDI
        {
            get
            {
                return _COBRANCA_DDI;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_DDI");
                _COBRANCA_DDI = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_DDI");
            }
        }
        private global::System.String _COBRANCA_DDI;
    
        /// <summary>
        /// Optional free text. Any length is accepted by the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS_DE_FATURAMENTO
        {
            get
            {
                return _OBS_DE_FATURAMENTO;
            }
            set
            {
                ReportPropertyChanging("OBS_DE_FATURAMENTO");
                _OBS_DE_FATURAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS_DE_FATURAMENTO");
            }
        }
        private global::System.String _OBS_DE_FATURAMENTO;
    
        /// <summary>
        /// Required Boolean. It is independent of ISENTO_ICMS, so every combination of the two is
        /// possible.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ISENTO_IPI
        {
            get
            {
                return _ISENTO_IPI;
            }
            set
            {
                ReportPropertyChanging("ISENTO_IPI");
                _ISENTO_IPI = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_IPI");
            }
        }
        private global::System.Boolean _ISENTO_IPI;
    
        /// <summary>
        /// Required Boolean that defaults to false. It is a factory argument just after ISENTO_IPI.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ISENTO_ICMS
        {
            get
            {
                return _ISENTO_ICMS;
            }
            set
            {
                ReportPropertyChanging("ISENTO_ICMS");
                _ISENTO_ICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ISENTO_ICMS");
            }
        }
        private global::System.Boolean _ISENTO_ICMS;
    
        /// <summary>
        /// Nullable&lt;Decimal&gt;. SetValidValue applies no precision, scale or range check, so
        /// for example 12.3456 is held exactly as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> IRRF
        {
            get
            {
                return _IRRF;
            }
            set
            {
                ReportPropertyChanging("IRRF");
                _IRRF = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IRRF");
            }
        }
        private Nullable<global::System.Decimal> _IRRF;
    
        /// <summary>
        /// A nullable string rather than a number, so text is stored without parsing.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MESES_SEM_VENCIMENTO
        {
            get
            {
                return _MESES_SEM_VENCIMENTO;
            }
            set
            {
                ReportPropertyChanging("MESES_SEM_VENCIMENTO");
                _MESES_SEM_VENCIMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MESES_SEM_VENCIMENTO");
            }
        }
        private global::System.String _MESES_SEM_VENCIMENTO;
    
        /// <summary>
        /// A string, not a DateTime, so no parsing or calendar validation happens here.
        /// ACEITA_DIAS_FIXO is a separate required Boolean.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DATA_FIXA_PGTO
        {
            get
            {
                return _DATA_FIXA_PGTO;
            }
            set
            {
                ReportPropertyChanging("DATA_FIXA_PGTO");
                _DATA_FIXA_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DATA_FIXA_PGTO");
            }
        }
        private global::System.String _DATA_FIXA_PGTO;
    
        /// <summary>
        /// Nullable&lt;Int16&gt;, limited to -32768 through 32767. An int assigned with an
        /// unchecked cast wraps: (short)40000 stores -25536, while a checked cast throws
        /// OverflowException.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> ACEITA_AGRUPAR_FATURA
        {
            get
            {
                return _ACEITA_AGRUPAR_FATURA;
            }
            set
            {
                ReportPropertyChanging("ACEITA_AGRUPAR_FATURA");
                _ACEITA_AGRUPAR_FATURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_AGRUPAR_FATURA");
            }
        }
        private Nullable<global::System.Int16> _ACEITA_AGRUPAR_FATURA;
    
        /// <summary>
        /// Optional string, stored exactly as assigned. VENCIMENTO_PASSWEB is a separate nullable
        /// date that this setter does not touch.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PASSWEB
        {
            get
            {
                return _PASSWEB;
            }
            set
            {
                ReportPropertyChanging("PASSWEB");
                _PASSWEB = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PASSWEB");
            }
        }
        private global::System.String _PASSWEB;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt;, independent of PASSWEB in code. Null means no value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> VENCIMENTO_PASSWEB
        {
            get
            {
                return _VENCIMENTO_PASSWEB;
            }
            set
            {
                ReportPropertyChanging("VENCIMENTO_PASSWEB");
                _VENCIMENTO_PASSWEB = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VENCIMENTO_PASSWEB");
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO_PASSWEB;
    
        /// <summary>
        /// Nullable&lt;Int16&gt;. Zero or negative numbers are accepted, since SetValidValue checks
        /// nothing beyond the type.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> NUMERO_VIAS_FATURA
        {
            get
            {
                return _NUMERO_VIAS_FATURA;
            }
            set
            {
                ReportPropertyChanging("NUMERO_VIAS_FATURA");
                _NUMERO_VIAS_FATURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NUMERO_VIAS_FATURA");
            }
        }
        private Nullable<global::System.Int16> _NUMERO_VIAS_FATURA;
    
        /// <summary>
        /// Optional string, kept as given with no lookup or check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REPORT_FATURA
        {
            get
            {
                return _REPORT_FATURA;
            }
            set
            {
                ReportPropertyChanging("REPORT_FATURA");
                _REPORT_FATURA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REPORT_FATURA");
            }
        }
        private global::System.String _REPORT_FATURA;
    
        /// <summary>
        /// Nullable&lt;Int16&gt;. The same Int16 range and wrapping on unchecked casts apply as for
        /// ACEITA_AGRUPAR_FATURA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DIAS_ANTECIPACAO_PGTO
        {
            get
            {
                return _DIAS_ANTECIPACAO_PGTO;
            }
            set
            {
                ReportPropertyChanging("DIAS_ANTECIPACAO_PGTO");
                _DIAS_ANTECIPACAO_PGTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIAS_ANTECIPACAO_PGTO");
            }
        }
        private Nullable<global::System.Int16> _DIAS_ANTECIPACAO_PGTO;
    
        /// <summary>
        /// Nullable&lt;Byte&gt;, limited to 0 through 255. An unchecked (byte)256 stores 0, and
        /// (byte)300 stores 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> POSSUI_RECARGO
        {
            get
            {
                return _POSSUI_RECARGO;
            }
            set
            {
                ReportPropertyChanging("POSSUI_RECARGO");
                _POSSUI_RECARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("POSSUI_RECARGO");
            }
        }
        private Nullable<global::System.Byte> _POSSUI_RECARGO;
    
        /// <summary>
        /// Optional string. Despite its name it plays no part in the entity key, which is
        /// NOME_CLIFOR alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CHAVE
        {
            get
            {
                return _CODIGO_CHAVE;
            }
            set
            {
                ReportPropertyChanging("CODIGO_CHAVE");
                _CODIGO_CHAVE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CHAVE");
            }
        }
        private global::System.String _CODIGO_CHAVE;
    
        /// <summary>
        /// Nullable&lt;Int16&gt;. Any value in the Int16 range is accepted, because no set of
        /// allowed codes is enforced here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_RELACAO_COMERCIAL
        {
            get
            {
                return _TIPO_RELACAO_COMERCIAL;
            }
            set
            {
                ReportPropertyChanging("TIPO_RELACAO_COMERCIAL");
                _TIPO_RELACAO_COMERCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_RELACAO_COMERCIAL");
            }
        }
        private Nullable<global::System.Int16> _TIPO_RELACAO_COMERCIAL;
    
        /// <summary>
        /// Nullable&lt;Int32&gt;. It is held as a plain number, and no navigation property in this
        /// class resolves it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_CLASIF_CLIFOR
        {
            get
            {
                return _ID_CLASIF_CLIFOR;
            }
            set
            {
                ReportPropertyChanging("ID_CLASIF_CLIFOR");
                _ID_CLASIF_CLIFOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_CLASIF_CLIFOR");
            }
        }
        private Nullable<global::System.Int32> _ID_CLASIF_CLIFOR;
    
        /// <summary>
        /// Optional. It does not fall back to RAZAO_SOCIAL when null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_RAZAO_SOCIAL
        {
            get
            {
                return _ENTREGA_RAZAO_SOCIAL;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_RAZAO_SOCIAL");
                _ENTREGA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_RAZAO_SOCIAL");
            }
        }
        private global::System.String _ENTREGA_RAZAO_SOCIAL;
    
        /// <summary>
        /// Optional counterpart for the COBRANCA_ group, stored independently of RAZAO_SOCIAL and
        /// ENTREGA_RAZAO_SOCIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_RAZAO_SOCIAL
        {
            get
            {
                return _COBRANCA_RAZAO_SOCIAL;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_RAZAO_SOCIAL");
                _COBRANCA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_RAZAO_SOCIAL");
            }
        }
        private global::System.String _COBRANCA_RAZAO_SOCIAL;
    
        /// <summary>
        /// Required Boolean and a factory argument. It defaults to false when the object is built
        /// with new.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACEITA_DIAS_FIXO
        {
            get
            {
                return _ACEITA_DIAS_FIXO;
            }
            set
            {
                ReportPropertyChanging("ACEITA_DIAS_FIXO");
                _ACEITA_DIAS_FIXO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACEITA_DIAS_FIXO");
            }
        }
        private global::System.Boolean _ACEITA_DIAS_FIXO;
    
        /// <summary>
        /// Optional, unlike the required CLIFOR. The two are separate columns and neither setter
        /// touches the other.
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
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
            }
        }
        private global::System.String _COD_CLIFOR;
    
        /// <summary>
        /// Optional and unrelated in code to CONTA_CONTABIL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CTB_CONTA_CONTABIL
        {
            get
            {
                return _CTB_CONTA_CONTABIL;
            }
            set
            {
                ReportPropertyChanging("CTB_CONTA_CONTABIL");
                _CTB_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CTB_CONTA_CONTABIL");
            }
        }
        private global::System.String _CTB_CONTA_CONTABIL;
    
        /// <summary>
        /// Nullable&lt;Byte&gt;, with the same 0 to 255 range as POSSUI_RECARGO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                return _INDICADOR_FISCAL_TERCEIRO;
            }
            set
            {
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                _INDICADOR_FISCAL_TERCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_FISCAL_TERCEIRO;
    
        /// <summary>
        /// Nullable&lt;Int32&gt;. It is kept as a number only, with no related entity loaded from
        /// it here.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_GRUPO
        {
            get
            {
                return _ID_EXCECAO_GRUPO;
            }
            set
            {
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO;
    
        /// <summary>
        /// Nullable&lt;Int16&gt;. Null and 0 are distinct states: null means no value, and 0 is a
        /// stored zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> AGRUPAMENTO_ITENS
        {
            get
            {
                return _AGRUPAMENTO_ITENS;
            }
            set
            {
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                _AGRUPAMENTO_ITENS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
            }
        }
        private Nullable<global::System.Int16> _AGRUPAMENTO_ITENS;
    
        /// <summary>
        /// Optional, separate from CONTATO above.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                return _CODIGO_CONTATO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CONTATO");
            }
        }
        private global::System.String _CODIGO_CONTATO;
    
        /// <summary>
        /// Optional string. IM_ENTREGA and IM_COBRANCA that follow are stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IM
        {
            get
            {
                return _IM;
            }
            set
            {
                ReportPropertyChanging("IM");
                _IM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM");
            }
        }
        private global::System.String _IM;
    
        /// <summary>
        /// Optional, the ENTREGA_-side value next to IM, not derived from it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IM_ENTREGA
        {
            get
            {
                return _IM_ENTREGA;
            }
            set
            {
                ReportPropertyChanging("IM_ENTREGA");
                _IM_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_ENTREGA");
            }
        }
        private global::System.String _IM_ENTREGA;
    
        /// <summary>
        /// Optional, the COBRANCA_-side value next to IM.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IM_COBRANCA
        {
            get
            {
                return _IM_COBRANCA;
            }
            set
            {
                ReportPropertyChanging("IM_COBRANCA");
                _IM_COBRANCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IM_COBRANCA");
            }
        }
        private global::System.String _IM_COBRANCA;
    
        /// <summary>
        /// C# forbids a member with the same name as its enclosing type, so this property carries
        /// the suffix 1. Because Entity Framework maps by CLR property name, this is also the name
        /// the conceptual model uses for it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CADASTRO_CLI_FOR1
        {
            get
            {
                return _CADASTRO_CLI_FOR1;
            }
            set
            {
                ReportPropertyChanging("CADASTRO_CLI_FOR1");
                _CADASTRO_CLI_FOR1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CADASTRO_CLI_FOR1");
            }
        }
        private global::System.String _CADASTRO_CLI_FOR1;
    
        /// <summary>
        /// Optional string, accepted in any format.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String INSCRICAO_SUFRAMA
        {
            get
            {
                return _INSCRICAO_SUFRAMA;
            }
            set
            {
                ReportPropertyChanging("INSCRICAO_SUFRAMA");
                _INSCRICAO_SUFRAMA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("INSCRICAO_SUFRAMA");
            }
        }
        private global::System.String _INSCRICAO_SUFRAMA;
    
        /// <summary>
        /// Optional string. It is kept as text, so any punctuation survives.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CNAE
        {
            get
            {
                return _CNAE;
            }
            set
            {
                ReportPropertyChanging("CNAE");
                _CNAE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CNAE");
            }
        }
        private global::System.String _CNAE;
    
        /// <summary>
        /// Optional string with no check against UF or RG_IE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String IEST
        {
            get
            {
                return _IEST;
            }
            set
            {
                ReportPropertyChanging("IEST");
                _IEST = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("IEST");
            }
        }
        private global::System.String _IEST;
    
        /// <summary>
        /// Optional text, so values that are not numbers are stored as well.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NUMERO
        {
            get
            {
                return _NUMERO;
            }
            set
            {
                ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NUMERO");
            }
        }
        private global::System.String _NUMERO;
    
        /// <summary>
        /// Optional free text accompanying NUMERO, with no link between the two in code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COMPLEMENTO");
            }
        }
        private global::System.String _COMPLEMENTO;
    
        /// <summary>
        /// Optional, the COBRANCA_ counterpart of NUMERO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_NUMERO
        {
            get
            {
                return _COBRANCA_NUMERO;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_NUMERO");
                _COBRANCA_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_NUMERO");
            }
        }
        private global::System.String _COBRANCA_NUMERO;
    
        /// <summary>
        /// Optional, the COBRANCA_ counterpart of COMPLEMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COBRANCA_COMPLEMENTO
        {
            get
            {
                return _COBRANCA_COMPLEMENTO;
            }
            set
            {
                ReportPropertyChanging("COBRANCA_COMPLEMENTO");
                _COBRANCA_COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COBRANCA_COMPLEMENTO");
            }
        }
        private global::System.String _COBRANCA_COMPLEMENTO;
    
        /// <summary>
        /// Optional, the ENTREGA_ counterpart of NUMERO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_NUMERO
        {
            get
            {
                return _ENTREGA_NUMERO;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_NUMERO");
                _ENTREGA_NUMERO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_NUMERO");
            }
        }
        private global::System.String _ENTREGA_NUMERO;
    
        /// <summary>
        /// Optional, the ENTREGA_ counterpart of COMPLEMENTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ENTREGA_COMPLEMENTO
        {
            get
            {
                return _ENTREGA_COMPLEMENTO;
            }
            set
            {
                ReportPropertyChanging("ENTREGA_COMPLEMENTO");
                _ENTREGA_COMPLEMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ENTREGA_COMPLEMENTO");
            }
        }
        private global::System.String _ENTREGA_COMPLEMENTO;
    
        /// <summary>
        /// Required Boolean and a factory argument. It starts false on a bare new instance.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INCL_AUTO_GRP_ECON
        {
            get
            {
                return _INCL_AUTO_GRP_ECON;
            }
            set
            {
                ReportPropertyChanging("INCL_AUTO_GRP_ECON");
                _INCL_AUTO_GRP_ECON = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INCL_AUTO_GRP_ECON");
            }
        }
        private global::System.Boolean _INCL_AUTO_GRP_ECON;
    
        /// <summary>
        /// Optional. It is not filled from EMAIL when left null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String EMAIL_NFE
        {
            get
            {
                return _EMAIL_NFE;
            }
            set
            {
                ReportPropertyChanging("EMAIL_NFE");
                _EMAIL_NFE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EMAIL_NFE");
            }
        }
        private global::System.String _EMAIL_NFE;
    
        /// <summary>
        /// Optional string. It is held as text, so any leading zeros are kept.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE
        {
            get
            {
                return _COD_MUNICIPIO_IBGE;
            }
            set
            {
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
    
        /// <summary>
        /// Optional ENTREGA_ counterpart of COD_MUNICIPIO_IBGE, stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE_ENTREGA
        {
            get
            {
                return _COD_MUNICIPIO_IBGE_ENTREGA;
            }
            set
            {
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_ENTREGA");
                _COD_MUNICIPIO_IBGE_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_ENTREGA");
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE_ENTREGA;
    
        /// <summary>
        /// Optional COBRANCA_ counterpart of COD_MUNICIPIO_IBGE, stored independently.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE_COBRANCA
        {
            get
            {
                return _COD_MUNICIPIO_IBGE_COBRANCA;
            }
            set
            {
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_COBRANCA");
                _COD_MUNICIPIO_IBGE_COBRANCA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_COBRANCA");
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE_COBRANCA;
    
        /// <summary>
        /// Optional string. ENVIADO_SPC below is a separate flag that this setter does not change.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_SPC
        {
            get
            {
                return _CODIGO_SPC;
            }
            set
            {
                ReportPropertyChanging("CODIGO_SPC");
                _CODIGO_SPC = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_SPC");
            }
        }
        private global::System.String _CODIGO_SPC;
    
        /// <summary>
        /// Required Boolean and a factory argument. It is set independently of CODIGO_SPC.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIADO_SPC
        {
            get
            {
                return _ENVIADO_SPC;
            }
            set
            {
                ReportPropertyChanging("ENVIADO_SPC");
                _ENVIADO_SPC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIADO_SPC");
            }
        }
        private global::System.Boolean _ENVIADO_SPC;
    
        /// <summary>
        /// Required Int32 and the factory's last argument. A bare new instance holds 0, and
        /// SetValidValue accepts any Int32.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
            }
        }
        private global::System.Int32 _LX_STATUS_REGISTRO;
    
        /// <summary>
        /// Optional byte array that, like TIMESTAMP, is read through GetValidValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // The copy returned here means that mutating the result leaves the stored hash
                // unchanged.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
            }
        }
        private global::System.Byte[] _LX_HASH;
    
        /// <summary>
        /// Optional string and the last scalar column. The navigation properties follow.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_TRIBUTACAO
        {
            get
            {
                return _TIPO_TRIBUTACAO;
            }
            set
            {
                ReportPropertyChanging("TIPO_TRIBUTACAO");
                _TIPO_TRIBUTACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_TRIBUTACAO");
            }
        }
        private global::System.String _TIPO_TRIBUTACAO;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// First of six navigation properties to UNIDADES_FEDERACAO. Each one goes through a
        /// different relationship (XFK12582, XFK12583, XFK12584, XFK2247, XFK2359, XFK2421) with
        /// the same role name, so the numeric suffix is the only thing telling them apart in C#.
        /// XmlIgnore and SoapIgnore keep related entities out of XML and SOAP output, while
        /// DataMember still includes them in data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12582_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO")]
        [DataMemberAttribute()]
        public UNIDADES_FEDERACAO UNIDADES_FEDERACAO
        {
            get
            {
                // Looks up the EntityReference from the RelationshipManager on every call and
                // returns its Value. Value is null until the related entity has been loaded or
                // attached. The qualified relationship name and role here must match the attribute
                // above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12582_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value;
            }
            // Assigning through Value changes the link in the relationship manager, and assigning
            // null removes it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12582_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or check IsLoaded before
        /// reading UNIDADES_FEDERACAO. BrowsableAttribute(false) hides it from designers and
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UNIDADES_FEDERACAO> UNIDADES_FEDERACAOReference
        {
            get
            {
                // Uses the same relationship and role strings as the Value accessor above, so both
                // members always refer to the same reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12582_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO");
            }
            set
            {
                // A null assignment is silently ignored and clears nothing. A non-null reference
                // is handed to InitializeRelatedReference, which is how a deserializer hands a
                // restored reference to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12582_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Second UNIDADES_FEDERACAO link, through XFK12583. It is independent of the first, so the
        /// two may point to the same or to different related entities.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12583_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO")]
        [DataMemberAttribute()]
        public UNIDADES_FEDERACAO UNIDADES_FEDERACAO1
        {
            get
            {
                // Same lookup pattern as UNIDADES_FEDERACAO, but keyed by XFK12583. Copying this
                // code for a new link requires changing the relationship string in all four
                // places.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12583_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value;
            }
            // Writes the Value of the XFK12583 reference. Null detaches the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12583_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference accessor for the XFK12583 link, hidden from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UNIDADES_FEDERACAO> UNIDADES_FEDERACAO1Reference
        {
            get
            {
                // Returns the reference that UNIDADES_FEDERACAO1 reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12583_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO");
            }
            set
            {
                // Ignores null and otherwise initializes the XFK12583 reference from the supplied
                // object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12583_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Third link, through XFK12584, to the same UNIDADES_FEDERACAO entity type and role.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12584_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO")]
        [DataMemberAttribute()]
        public UNIDADES_FEDERACAO UNIDADES_FEDERACAO2
        {
            get
            {
                // Returns the current Value of the XFK12584 reference, which is null when nothing
                // is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12584_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value;
            }
            // Sets or clears the XFK12584 link through its Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12584_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference accessor for XFK12584, for explicit loading or state checks.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UNIDADES_FEDERACAO> UNIDADES_FEDERACAO2Reference
        {
            get
            {
                // Same relationship and role strings as UNIDADES_FEDERACAO2, so both resolve to
                // one reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12584_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO");
            }
            set
            {
                // A null argument is dropped, and only a non-null reference reaches
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK12584_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Fourth link, through XFK2247. As with the others, its numbered property name does not
        /// reflect which scalar column, if any, backs it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2247_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO")]
        [DataMemberAttribute()]
        public UNIDADES_FEDERACAO UNIDADES_FEDERACAO3
        {
            get
            {
                // Reads the XFK2247 reference's Value from the relationship manager on each
                // access, with no caching in this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2247_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value;
            }
            // Writes the Value of the XFK2247 reference. Null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2247_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference accessor for XFK2247, hidden from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UNIDADES_FEDERACAO> UNIDADES_FEDERACAO3Reference
        {
            get
            {
                // Returns the reference used by UNIDADES_FEDERACAO3.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2247_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO");
            }
            set
            {
                // Skips null. Otherwise it initializes the XFK2247 reference from the given
                // object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2247_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Fifth link, through XFK2359, with the same target type and role as the four before it.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2359_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO")]
        [DataMemberAttribute()]
        public UNIDADES_FEDERACAO UNIDADES_FEDERACAO4
        {
            get
            {
                // Returns the XFK2359 reference's Value, which is null when it has not been loaded
                // or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2359_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value;
            }
            // Assigns or clears the XFK2359 link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2359_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference accessor for XFK2359, for Load or IsLoaded checks.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UNIDADES_FEDERACAO> UNIDADES_FEDERACAO4Reference
        {
            get
            {
                // Resolves the same reference that UNIDADES_FEDERACAO4 uses.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2359_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO");
            }
            set
            {
                // Null is ignored, and a non-null reference is initialized into the XFK2359 slot.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2359_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// Sixth and last link, through XFK2421. It follows the same getter, setter and
        /// reference-accessor pattern as the five above.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2421_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO")]
        [DataMemberAttribute()]
        public UNIDADES_FEDERACAO UNIDADES_FEDERACAO5
        {
            get
            {
                // Returns the XFK2421 reference's Value, looked up fresh on each call.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2421_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value;
            }
            // Sets or clears the XFK2421 link through its Value.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2421_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO").Value = value;
            }
        }
        /// <summary>
        /// EntityReference accessor for XFK2421, hidden from designers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UNIDADES_FEDERACAO> UNIDADES_FEDERACAO5Reference
        {
            get
            {
                // Returns the reference behind UNIDADES_FEDERACAO5. Its string must stay identical
                // to the one in the Value accessor.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2421_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO");
            }
            set
            {
                // A null assignment is ignored, and only a non-null reference is passed to
                // InitializeRelatedReference for XFK2421.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UNIDADES_FEDERACAO>("PriviNia9502EDM.XFK2421_CADASTRO_CLI_FOR", "UNIDADES_FEDERACAO", value);
                }
            }
        }

        #endregion

    }
}
