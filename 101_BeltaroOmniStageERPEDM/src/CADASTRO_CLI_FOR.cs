/*
 * Holds one CADASTRO_CLI_FOR record from the StageOmniModel conceptual model as an Entity
 * Framework EntityObject whose scalar values are all flat, with NOME_CLIFOR and ID_BELTARO
 * together forming the key. CreateCADASTRO_CLI_FOR builds a detached instance and assigns every
 * member declared IsNullable=false, so the new object starts complete. Every property setter runs
 * the same sequence. A partial Changing hook receives the new value, then ReportPropertyChanging
 * tells the change tracker, StructuralObject.SetValidValue checks nullability and yields the value
 * to store, ReportPropertyChanged confirms the change, and a partial Changed hook runs last. Only
 * the two key setters skip this whole sequence when the incoming value equals the current one.
 */
namespace Beltaro.Omni.Stage.ERP.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="CADASTRO_CLI_FOR")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CADASTRO_CLI_FOR : EntityObject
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
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static CADASTRO_CLI_FOR CreateCADASTRO_CLI_FOR(global::System.String nOME_CLIFOR, global::System.String cLIFOR, global::System.String cGC_CPF, global::System.String rAZAO_SOCIAL, global::System.Boolean pJ_PF, global::System.String rG_IE, global::System.String uF, global::System.String cOBRANCA_UF, global::System.String eNTREGA_UF, global::System.String cOBRANCA_CGC, global::System.DateTime cADASTRAMENTO, global::System.String cOBRANCA_IE, global::System.Boolean iNDICA_FORNECEDOR, global::System.Boolean iNDICA_CLIENTE, global::System.Boolean iND_REPRESENTANTE, global::System.Boolean iNDICA_FILIAL, global::System.String eNTREGA_CGC, global::System.String eNTREGA_IE, global::System.Boolean iNATIVO, global::System.Boolean iSENTO_IPI, global::System.Boolean iSENTO_ICMS, global::System.Boolean aCEITA_DIAS_FIXO, global::System.Boolean iNCL_AUTO_GRP_ECON, global::System.Int32 iD_BELTARO)
        {
            // The parameterless constructor leaves every field at its C# default: strings are
            // null, Booleans are false, CADASTRAMENTO is DateTime.MinValue and ID_BELTARO is 0.
            // Each assignment below goes through the public setter, so it is validated, reported
            // and hooked exactly like a later edit. The object is not attached to any
            // ObjectContext, so the tracker calls only raise PropertyChanging and PropertyChanged
            // events at this point.
            CADASTRO_CLI_FOR cADASTRO_CLI_FOR = new CADASTRO_CLI_FOR();
            // NOME_CLIFOR is assigned through the guarded key setter. The field is still null, so
            // any non-null argument passes the inequality check and is stored. If nOME_CLIFOR is
            // null, the check null != null is false, so the setter does nothing and raises no
            // ConstraintException, and the key part stays null.
            cADASTRO_CLI_FOR.NOME_CLIFOR = nOME_CLIFOR;
            // From here on, each string argument feeds a setter that passes isNullable false and
            // has no equality guard. A null for any of them throws ConstraintException at that
            // assignment. The half-filled object is then never returned.
            cADASTRO_CLI_FOR.CLIFOR = cLIFOR;
            cADASTRO_CLI_FOR.CGC_CPF = cGC_CPF;
            cADASTRO_CLI_FOR.RAZAO_SOCIAL = rAZAO_SOCIAL;
            // Boolean and DateTime arguments cannot be null, so these assignments never fail on
            // nullability. Assigning false to PJ_PF still runs both hooks and both notifications
            // even though the field already holds false.
            cADASTRO_CLI_FOR.PJ_PF = pJ_PF;
            cADASTRO_CLI_FOR.RG_IE = rG_IE;
            cADASTRO_CLI_FOR.UF = uF;
            cADASTRO_CLI_FOR.COBRANCA_UF = cOBRANCA_UF;
            cADASTRO_CLI_FOR.ENTREGA_UF = eNTREGA_UF;
            cADASTRO_CLI_FOR.COBRANCA_CGC = cOBRANCA_CGC;
            // CADASTRAMENTO is the only non-nullable DateTime. Nothing in this class restricts its
            // range, so DateTime.MinValue is accepted as readily as any other date.
            cADASTRO_CLI_FOR.CADASTRAMENTO = cADASTRAMENTO;
            cADASTRO_CLI_FOR.COBRANCA_IE = cOBRANCA_IE;
            // The four INDICA_ and IND_ flags are set independently. The class enforces no rule
            // among them, so all four can be true, or all four false.
            cADASTRO_CLI_FOR.INDICA_FORNECEDOR = iNDICA_FORNECEDOR;
            cADASTRO_CLI_FOR.INDICA_CLIENTE = iNDICA_CLIENTE;
            cADASTRO_CLI_FOR.IND_REPRESENTANTE = iND_REPRESENTANTE;
            cADASTRO_CLI_FOR.INDICA_FILIAL = iNDICA_FILIAL;
            cADASTRO_CLI_FOR.ENTREGA_CGC = eNTREGA_CGC;
            cADASTRO_CLI_FOR.ENTREGA_IE = eNTREGA_IE;
            // INATIVO, ISENTO_IPI, ISENTO_ICMS, ACEITA_DIAS_FIXO and INCL_AUTO_GRP_ECON are
            // further required Booleans. Passing false here stores false explicitly, which matches
            // the field default.
            cADASTRO_CLI_FOR.INATIVO = iNATIVO;
            cADASTRO_CLI_FOR.ISENTO_IPI = iSENTO_IPI;
            cADASTRO_CLI_FOR.ISENTO_ICMS = iSENTO_ICMS;
            cADASTRO_CLI_FOR.ACEITA_DIAS_FIXO = aCEITA_DIAS_FIXO;
            cADASTRO_CLI_FOR.INCL_AUTO_GRP_ECON = iNCL_AUTO_GRP_ECON;
            // ID_BELTARO is set last, which completes the key pair; until this line runs, the key
            // reads (nOME_CLIFOR, 0). If iD_BELTARO is 0, the guard sees 0 != 0 as false and skips
            // the setter, so no events fire for it.
            cADASTRO_CLI_FOR.ID_BELTARO = iD_BELTARO;
            // The caller receives the instance with all 24 required members set and every nullable
            // member still null.
            return cADASTRO_CLI_FOR;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// NOME_CLIFOR and ID_BELTARO are the two members with EntityKeyProperty=true, so together
        /// they form the entity key. The pair identifies the object inside a context, and attaching
        /// a second object with the same pair to that context fails.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            // Returns the stored key string as it is. On a factory-built object this is the
            // nOME_CLIFOR argument; on an instance made with new and never assigned, it is null.
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                // The guard makes re-assigning the current key a no-op: with _NOME_CLIFOR holding
                // "X", setting "X" again raises no events and runs no hooks. This matters because
                // Entity Framework refuses a reported change to a key member of an entity it
                // tracks as Unchanged or Modified, so repeating the same key would otherwise
                // throw. The comparison is ordinal, so "x" and "X" count as different values.
                if (_NOME_CLIFOR != value)
                {
                    // The hook receives the new value while the field still holds the old one, so
                    // both are available at that moment. If the hook throws, nothing below runs
                    // and the tracker never hears of the attempt.
                    NOME_CLIFORChanging(value);
                    // The tracker is told before the field changes so it can capture the original
                    // value. For an attached entity that is not in the Added state, this call is
                    // where a change to a key member is rejected.
                    ReportPropertyChanging("NOME_CLIFOR");
                    // isNullable false makes null illegal here. Example: with _NOME_CLIFOR holding
                    // "X" and a null value, the guard passes and ReportPropertyChanging has
                    // already run, then this call throws ConstraintException. The field stays "X",
                    // and the two calls below are skipped.
                    _NOME_CLIFOR = StructuralObject.SetValidValue(value, false, "NOME_CLIFOR");
                    // This is reported only after the field holds the new value, so
                    // PropertyChanged listeners and the tracker read the updated key.
                    ReportPropertyChanged("NOME_CLIFOR");
                    NOME_CLIFORChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part. Only the NOME_CLIFOR setter writes it, and the
        /// factory assigns it through that setter.
        /// </summary>
        private global::System.String _NOME_CLIFOR;
        /// <summary>
        /// These are partial method hooks. Under C# rules, when no implementing declaration exists,
        /// the declarations and every call to them are removed, including the evaluation of the
        /// call's arguments.
        /// </summary>
        partial void NOME_CLIFORChanging(global::System.String value);
        partial void NOME_CLIFORChanged();
        
        /// <summary>
        /// Optional string: SetValidValue receives isNullable true, so null is stored without
        /// complaint. Unlike the key setters, this setter has no equality check, so assigning the
        /// value it already holds still runs both hooks and both notifications.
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
                // Every non-key setter uses this order: Changing(newValue),
                // ReportPropertyChanging, store, ReportPropertyChanged, then Changed(). If
                // CARTEIRAChanging throws, the field and the tracker are both left untouched.
                CARTEIRAChanging(value);
                ReportPropertyChanging("CARTEIRA");
                _CARTEIRA = StructuralObject.SetValidValue(value, true, "CARTEIRA");
                ReportPropertyChanged("CARTEIRA");
                CARTEIRAChanged();
            }
        }
        private global::System.String _CARTEIRA;
        partial void CARTEIRAChanging(global::System.String value);
        partial void CARTEIRAChanged();
        
        /// <summary>
        /// Nullable string that follows the CARTEIRA pattern. Any text or null is stored exactly as
        /// given, with no trimming or case change.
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
                BANCOChanging(value);
                ReportPropertyChanging("BANCO");
                _BANCO = StructuralObject.SetValidValue(value, true, "BANCO");
                ReportPropertyChanged("BANCO");
                BANCOChanged();
            }
        }
        private global::System.String _BANCO;
        partial void BANCOChanging(global::System.String value);
        partial void BANCOChanged();
        
        /// <summary>
        /// Nullable string with no length or format check in this class. CTB_CONTA_CONTABIL,
        /// declared further down, is a separate member with its own field and hooks, and neither
        /// one is derived from the other.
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
                CONTA_CONTABILChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true, "CONTA_CONTABIL");
                ReportPropertyChanged("CONTA_CONTABIL");
                CONTA_CONTABILChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL;
        partial void CONTA_CONTABILChanging(global::System.String value);
        partial void CONTA_CONTABILChanged();
        
        /// <summary>
        /// Required string (IsNullable=false) that is not part of the key, so it has no equality
        /// guard. Assigning null always reaches SetValidValue and throws ConstraintException after
        /// ReportPropertyChanging has run. _CLIFOR keeps its previous value, and
        /// ReportPropertyChanged and CLIFORChanged are skipped.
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
                CLIFORChanging(value);
                ReportPropertyChanging("CLIFOR");
                // The false second argument is what makes null illegal for this member. The
                // EdmScalarPropertyAttribute above states the same rule to the model, and the two
                // are meant to stay in agreement.
                _CLIFOR = StructuralObject.SetValidValue(value, false, "CLIFOR");
                ReportPropertyChanged("CLIFOR");
                CLIFORChanged();
            }
        }
        private global::System.String _CLIFOR;
        partial void CLIFORChanging(global::System.String value);
        partial void CLIFORChanged();
        
        /// <summary>
        /// Required string that the factory supplies. Only null is rejected; an empty or
        /// whitespace-only string passes SetValidValue and is stored, because no content check
        /// happens in this class.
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
                CGC_CPFChanging(value);
                ReportPropertyChanging("CGC_CPF");
                _CGC_CPF = StructuralObject.SetValidValue(value, false, "CGC_CPF");
                ReportPropertyChanged("CGC_CPF");
                CGC_CPFChanged();
            }
        }
        private global::System.String _CGC_CPF;
        partial void CGC_CPFChanging(global::System.String value);
        partial void CGC_CPFChanged();
        
        /// <summary>
        /// Required string. The similarly named ENTREGA_RAZAO_SOCIAL and COBRANCA_RAZAO_SOCIAL are
        /// nullable, so of the three only this one throws on null.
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
                RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("RAZAO_SOCIAL");
                _RAZAO_SOCIAL = StructuralObject.SetValidValue(value, false, "RAZAO_SOCIAL");
                ReportPropertyChanged("RAZAO_SOCIAL");
                RAZAO_SOCIALChanged();
            }
        }
        private global::System.String _RAZAO_SOCIAL;
        partial void RAZAO_SOCIALChanging(global::System.String value);
        partial void RAZAO_SOCIALChanged();
        
        /// <summary>
        /// Required Boolean. The value-type overload of SetValidValue takes no isNullable flag
        /// because a Boolean can never be null; both true and false pass.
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
                PJ_PFChanging(value);
                ReportPropertyChanging("PJ_PF");
                _PJ_PF = StructuralObject.SetValidValue(value, "PJ_PF");
                ReportPropertyChanged("PJ_PF");
                PJ_PFChanged();
            }
        }
        private global::System.Boolean _PJ_PF;
        partial void PJ_PFChanging(global::System.Boolean value);
        partial void PJ_PFChanged();
        
        /// <summary>
        /// Required string with the same null rule as CGC_CPF. COBRANCA_IE and ENTREGA_IE are also
        /// required, while IM, IEST and INSCRICAO_SUFRAMA further down accept null.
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
                RG_IEChanging(value);
                ReportPropertyChanging("RG_IE");
                _RG_IE = StructuralObject.SetValidValue(value, false, "RG_IE");
                ReportPropertyChanged("RG_IE");
                RG_IEChanged();
            }
        }
        private global::System.String _RG_IE;
        partial void RG_IEChanging(global::System.String value);
        partial void RG_IEChanged();
        
        /// <summary>
        /// Nullable string. COBRANCA_CEP and ENTREGA_CEP are nullable too, so the factory fills
        /// none of the three and each starts as null.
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
                CEPChanging(value);
                ReportPropertyChanging("CEP");
                _CEP = StructuralObject.SetValidValue(value, true, "CEP");
                ReportPropertyChanged("CEP");
                CEPChanged();
            }
        }
        private global::System.String _CEP;
        partial void CEPChanging(global::System.String value);
        partial void CEPChanged();
        
        /// <summary>
        /// Nullable string stored as given. NUMERO and COMPLEMENTO are separate nullable members,
        /// and nothing here combines them or keeps them in step.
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
                ENDERECOChanging(value);
                ReportPropertyChanging("ENDERECO");
                _ENDERECO = StructuralObject.SetValidValue(value, true, "ENDERECO");
                ReportPropertyChanged("ENDERECO");
                ENDERECOChanged();
            }
        }
        private global::System.String _ENDERECO;
        partial void ENDERECOChanging(global::System.String value);
        partial void ENDERECOChanged();
        
        /// <summary>
        /// Nullable string. On a fresh instance it stays null until assigned, because the factory
        /// sets only the non-nullable members.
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
                BAIRROChanging(value);
                ReportPropertyChanging("BAIRRO");
                _BAIRRO = StructuralObject.SetValidValue(value, true, "BAIRRO");
                ReportPropertyChanged("BAIRRO");
                BAIRROChanged();
            }
        }
        private global::System.String _BAIRRO;
        partial void BAIRROChanging(global::System.String value);
        partial void BAIRROChanged();
        
        /// <summary>
        /// Nullable string, while UF just below is required. An object can therefore hold UF
        /// without CIDADE, but assigning null to UF throws.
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
                CIDADEChanging(value);
                ReportPropertyChanging("CIDADE");
                _CIDADE = StructuralObject.SetValidValue(value, true, "CIDADE");
                ReportPropertyChanged("CIDADE");
                CIDADEChanged();
            }
        }
        private global::System.String _CIDADE;
        partial void CIDADEChanging(global::System.String value);
        partial void CIDADEChanged();
        
        /// <summary>
        /// Required string set by the factory. No length check is made here, so a two-character
        /// value and a long value are stored alike; only null fails, with ConstraintException.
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
                UFChanging(value);
                ReportPropertyChanging("UF");
                _UF = StructuralObject.SetValidValue(value, false, "UF");
                ReportPropertyChanged("UF");
                UFChanged();
            }
        }
        private global::System.String _UF;
        partial void UFChanging(global::System.String value);
        partial void UFChanged();
        
        /// <summary>
        /// Nullable string that sits beside DDD1 and RAMAL1 by name. Each of the three is set and
        /// reported on its own, so changing one never alters the others.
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
                TELEFONE1Changing(value);
                ReportPropertyChanging("TELEFONE1");
                _TELEFONE1 = StructuralObject.SetValidValue(value, true, "TELEFONE1");
                ReportPropertyChanged("TELEFONE1");
                TELEFONE1Changed();
            }
        }
        private global::System.String _TELEFONE1;
        partial void TELEFONE1Changing(global::System.String value);
        partial void TELEFONE1Changed();
        
        /// <summary>
        /// Nullable string. ENTREGA_PAIS and COBRANCA_PAIS, declared later, are independent
        /// nullable fields and not copies of this one.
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
                PAISChanging(value);
                ReportPropertyChanging("PAIS");
                _PAIS = StructuralObject.SetValidValue(value, true, "PAIS");
                ReportPropertyChanged("PAIS");
                PAISChanged();
            }
        }
        private global::System.String _PAIS;
        partial void PAISChanging(global::System.String value);
        partial void PAISChanged();
        
        /// <summary>
        /// Nullable string. Because the value is kept as text, a leading zero or a plus sign
        /// survives unchanged, which a numeric type would not preserve.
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
                DDIChanging(value);
                ReportPropertyChanging("DDI");
                _DDI = StructuralObject.SetValidValue(value, true, "DDI");
                ReportPropertyChanged("DDI");
                DDIChanged();
            }
        }
        private global::System.String _DDI;
        partial void DDIChanging(global::System.String value);
        partial void DDIChanged();
        
        /// <summary>
        /// Nullable string that sits beside DDD2 and RAMAL2 by name. Setting it to null leaves DDD2
        /// and RAMAL2 as they were.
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
                TELEFONE2Changing(value);
                ReportPropertyChanging("TELEFONE2");
                _TELEFONE2 = StructuralObject.SetValidValue(value, true, "TELEFONE2");
                ReportPropertyChanged("TELEFONE2");
                TELEFONE2Changed();
            }
        }
        private global::System.String _TELEFONE2;
        partial void TELEFONE2Changing(global::System.String value);
        partial void TELEFONE2Changed();
        
        /// <summary>
        /// Nullable string. DDDFAX is a separate nullable member that is set and reported
        /// independently of this one.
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
                FAXChanging(value);
                ReportPropertyChanging("FAX");
                _FAX = StructuralObject.SetValidValue(value, true, "FAX");
                ReportPropertyChanged("FAX");
                FAXChanged();
            }
        }
        private global::System.String _FAX;
        partial void FAXChanging(global::System.String value);
        partial void FAXChanged();
        
        /// <summary>
        /// Nullable string. Because it is text, "011" is stored with its leading zero; converted to
        /// a number it would become 11.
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
                DDD1Changing(value);
                ReportPropertyChanging("DDD1");
                _DDD1 = StructuralObject.SetValidValue(value, true, "DDD1");
                ReportPropertyChanged("DDD1");
                DDD1Changed();
            }
        }
        private global::System.String _DDD1;
        partial void DDD1Changing(global::System.String value);
        partial void DDD1Changed();
        
        /// <summary>
        /// Nullable string. The setter runs both hooks and both notifications even when the value
        /// is unchanged, so RAMAL1 = RAMAL1 still raises PropertyChanging and PropertyChanged.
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
                RAMAL1Changing(value);
                ReportPropertyChanging("RAMAL1");
                _RAMAL1 = StructuralObject.SetValidValue(value, true, "RAMAL1");
                ReportPropertyChanged("RAMAL1");
                RAMAL1Changed();
            }
        }
        private global::System.String _RAMAL1;
        partial void RAMAL1Changing(global::System.String value);
        partial void RAMAL1Changed();
        
        /// <summary>
        /// Nullable string that follows the RAMAL1 pattern. The literal "RAMAL2" passed to
        /// ReportPropertyChanging and ReportPropertyChanged must keep naming a property of the
        /// model entity type. Renaming the C# property without updating the literal breaks change
        /// reporting for an attached object.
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
                RAMAL2Changing(value);
                ReportPropertyChanging("RAMAL2");
                _RAMAL2 = StructuralObject.SetValidValue(value, true, "RAMAL2");
                ReportPropertyChanged("RAMAL2");
                RAMAL2Changed();
            }
        }
        private global::System.String _RAMAL2;
        partial void RAMAL2Changing(global::System.String value);
        partial void RAMAL2Changed();
        
        /// <summary>
        /// Nullable string. Null and an empty string are different stored values here, and both
        /// reach the field unchanged.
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
                DDD2Changing(value);
                ReportPropertyChanging("DDD2");
                _DDD2 = StructuralObject.SetValidValue(value, true, "DDD2");
                ReportPropertyChanged("DDD2");
                DDD2Changed();
            }
        }
        private global::System.String _DDD2;
        partial void DDD2Changing(global::System.String value);
        partial void DDD2Changed();
        
        /// <summary>
        /// First member of the COBRANCA_ group. Its address text members are nullable, but
        /// COBRANCA_UF, COBRANCA_CGC and COBRANCA_IE are required, so the group can hold only those
        /// three values and nothing else.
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
                COBRANCA_ENDERECOChanging(value);
                ReportPropertyChanging("COBRANCA_ENDERECO");
                _COBRANCA_ENDERECO = StructuralObject.SetValidValue(value, true, "COBRANCA_ENDERECO");
                ReportPropertyChanged("COBRANCA_ENDERECO");
                COBRANCA_ENDERECOChanged();
            }
        }
        private global::System.String _COBRANCA_ENDERECO;
        partial void COBRANCA_ENDERECOChanging(global::System.String value);
        partial void COBRANCA_ENDERECOChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ group. It is not derived from CIDADE, so the two can
        /// differ, or be null, independently.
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
                COBRANCA_CIDADEChanging(value);
                ReportPropertyChanging("COBRANCA_CIDADE");
                _COBRANCA_CIDADE = StructuralObject.SetValidValue(value, true, "COBRANCA_CIDADE");
                ReportPropertyChanged("COBRANCA_CIDADE");
                COBRANCA_CIDADEChanged();
            }
        }
        private global::System.String _COBRANCA_CIDADE;
        partial void COBRANCA_CIDADEChanging(global::System.String value);
        partial void COBRANCA_CIDADEChanged();
        
        /// <summary>
        /// Nullable string. Assigning it does not touch BAIRRO or ENTREGA_BAIRRO, each of which has
        /// its own field and hooks.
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
                COBRANCA_BAIRROChanging(value);
                ReportPropertyChanging("COBRANCA_BAIRRO");
                _COBRANCA_BAIRRO = StructuralObject.SetValidValue(value, true, "COBRANCA_BAIRRO");
                ReportPropertyChanged("COBRANCA_BAIRRO");
                COBRANCA_BAIRROChanged();
            }
        }
        private global::System.String _COBRANCA_BAIRRO;
        partial void COBRANCA_BAIRROChanging(global::System.String value);
        partial void COBRANCA_BAIRROChanged();
        
        /// <summary>
        /// Nullable string that sits beside FAX by name. No check ties the two, so DDDFAX can hold
        /// a value while FAX is null.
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
                DDDFAXChanging(value);
                ReportPropertyChanging("DDDFAX");
                _DDDFAX = StructuralObject.SetValidValue(value, true, "DDDFAX");
                ReportPropertyChanged("DDDFAX");
                DDDFAXChanged();
            }
        }
        private global::System.String _DDDFAX;
        partial void DDDFAXChanging(global::System.String value);
        partial void DDDFAXChanged();
        
        /// <summary>
        /// Required string and one of the three COBRANCA_ members the factory must receive. Null
        /// throws ConstraintException here, even though the neighbouring COBRANCA_CEP may be null.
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
                COBRANCA_UFChanging(value);
                ReportPropertyChanging("COBRANCA_UF");
                _COBRANCA_UF = StructuralObject.SetValidValue(value, false, "COBRANCA_UF");
                ReportPropertyChanged("COBRANCA_UF");
                COBRANCA_UFChanged();
            }
        }
        private global::System.String _COBRANCA_UF;
        partial void COBRANCA_UFChanging(global::System.String value);
        partial void COBRANCA_UFChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ group. It starts as null on a factory-built object.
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
                COBRANCA_CEPChanging(value);
                ReportPropertyChanging("COBRANCA_CEP");
                _COBRANCA_CEP = StructuralObject.SetValidValue(value, true, "COBRANCA_CEP");
                ReportPropertyChanged("COBRANCA_CEP");
                COBRANCA_CEPChanged();
            }
        }
        private global::System.String _COBRANCA_CEP;
        partial void COBRANCA_CEPChanging(global::System.String value);
        partial void COBRANCA_CEPChanged();
        
        /// <summary>
        /// Nullable string. Its companions COBRANCA_DDD and COBRANCA_DDI are declared further down
        /// and are also nullable, so any subset of the three may be filled.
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
                COBRANCA_TELEFONEChanging(value);
                ReportPropertyChanging("COBRANCA_TELEFONE");
                _COBRANCA_TELEFONE = StructuralObject.SetValidValue(value, true, "COBRANCA_TELEFONE");
                ReportPropertyChanged("COBRANCA_TELEFONE");
                COBRANCA_TELEFONEChanged();
            }
        }
        private global::System.String _COBRANCA_TELEFONE;
        partial void COBRANCA_TELEFONEChanging(global::System.String value);
        partial void COBRANCA_TELEFONEChanged();
        
        /// <summary>
        /// First member of the ENTREGA_ group. As with the COBRANCA_ group, its address text is
        /// nullable, while ENTREGA_UF, ENTREGA_CGC and ENTREGA_IE are required and supplied by the
        /// factory.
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
                ENTREGA_ENDERECOChanging(value);
                ReportPropertyChanging("ENTREGA_ENDERECO");
                _ENTREGA_ENDERECO = StructuralObject.SetValidValue(value, true, "ENTREGA_ENDERECO");
                ReportPropertyChanged("ENTREGA_ENDERECO");
                ENTREGA_ENDERECOChanged();
            }
        }
        private global::System.String _ENTREGA_ENDERECO;
        partial void ENTREGA_ENDERECOChanging(global::System.String value);
        partial void ENTREGA_ENDERECOChanged();
        
        /// <summary>
        /// Nullable string, independent of CIDADE and COBRANCA_CIDADE. All three can hold different
        /// text at once.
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
                ENTREGA_CIDADEChanging(value);
                ReportPropertyChanging("ENTREGA_CIDADE");
                _ENTREGA_CIDADE = StructuralObject.SetValidValue(value, true, "ENTREGA_CIDADE");
                ReportPropertyChanged("ENTREGA_CIDADE");
                ENTREGA_CIDADEChanged();
            }
        }
        private global::System.String _ENTREGA_CIDADE;
        partial void ENTREGA_CIDADEChanging(global::System.String value);
        partial void ENTREGA_CIDADEChanged();
        
        /// <summary>
        /// Required string. Example: if ENTREGA_UF holds a value and null is assigned,
        /// ENTREGA_UFChanging and ReportPropertyChanging run, then SetValidValue throws
        /// ConstraintException. The old value stays in _ENTREGA_UF.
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
                ENTREGA_UFChanging(value);
                ReportPropertyChanging("ENTREGA_UF");
                _ENTREGA_UF = StructuralObject.SetValidValue(value, false, "ENTREGA_UF");
                ReportPropertyChanged("ENTREGA_UF");
                ENTREGA_UFChanged();
            }
        }
        private global::System.String _ENTREGA_UF;
        partial void ENTREGA_UFChanging(global::System.String value);
        partial void ENTREGA_UFChanged();
        
        /// <summary>
        /// Nullable string in the ENTREGA_ group, with its own field and hooks.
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
                ENTREGA_BAIRROChanging(value);
                ReportPropertyChanging("ENTREGA_BAIRRO");
                _ENTREGA_BAIRRO = StructuralObject.SetValidValue(value, true, "ENTREGA_BAIRRO");
                ReportPropertyChanged("ENTREGA_BAIRRO");
                ENTREGA_BAIRROChanged();
            }
        }
        private global::System.String _ENTREGA_BAIRRO;
        partial void ENTREGA_BAIRROChanging(global::System.String value);
        partial void ENTREGA_BAIRROChanged();
        
        /// <summary>
        /// Nullable string. Like CEP and COBRANCA_CEP, it is never set by the factory.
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
                ENTREGA_CEPChanging(value);
                ReportPropertyChanging("ENTREGA_CEP");
                _ENTREGA_CEP = StructuralObject.SetValidValue(value, true, "ENTREGA_CEP");
                ReportPropertyChanged("ENTREGA_CEP");
                ENTREGA_CEPChanged();
            }
        }
        private global::System.String _ENTREGA_CEP;
        partial void ENTREGA_CEPChanging(global::System.String value);
        partial void ENTREGA_CEPChanged();
        
        /// <summary>
        /// Nullable string. ENTREGA_DDD and ENTREGA_DDI, declared later, sit beside it by name, and
        /// nothing here keeps them consistent.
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
                ENTREGA_TELEFONEChanging(value);
                ReportPropertyChanging("ENTREGA_TELEFONE");
                _ENTREGA_TELEFONE = StructuralObject.SetValidValue(value, true, "ENTREGA_TELEFONE");
                ReportPropertyChanged("ENTREGA_TELEFONE");
                ENTREGA_TELEFONEChanged();
            }
        }
        private global::System.String _ENTREGA_TELEFONE;
        partial void ENTREGA_TELEFONEChanging(global::System.String value);
        partial void ENTREGA_TELEFONEChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ group. It is declared apart from COBRANCA_TELEFONE, but
        /// both follow the same setter sequence.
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
                COBRANCA_DDDChanging(value);
                ReportPropertyChanging("COBRANCA_DDD");
                _COBRANCA_DDD = StructuralObject.SetValidValue(value, true, "COBRANCA_DDD");
                ReportPropertyChanged("COBRANCA_DDD");
                COBRANCA_DDDChanged();
            }
        }
        private global::System.String _COBRANCA_DDD;
        partial void COBRANCA_DDDChanging(global::System.String value);
        partial void COBRANCA_DDDChanged();
        
        /// <summary>
        /// Nullable string. CODIGO_CONTATO, further down, is a separate nullable member, and
        /// neither is derived from the other.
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
                CONTATOChanging(value);
                ReportPropertyChanging("CONTATO");
                _CONTATO = StructuralObject.SetValidValue(value, true, "CONTATO");
                ReportPropertyChanged("CONTATO");
                CONTATOChanged();
            }
        }
        private global::System.String _CONTATO;
        partial void CONTATOChanging(global::System.String value);
        partial void CONTATOChanged();
        
        /// <summary>
        /// Required string for the COBRANCA_ group, passed to the factory. Only null is rejected;
        /// the content is not checked.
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
                COBRANCA_CGCChanging(value);
                ReportPropertyChanging("COBRANCA_CGC");
                _COBRANCA_CGC = StructuralObject.SetValidValue(value, false, "COBRANCA_CGC");
                ReportPropertyChanged("COBRANCA_CGC");
                COBRANCA_CGCChanged();
            }
        }
        private global::System.String _COBRANCA_CGC;
        partial void COBRANCA_CGCChanging(global::System.String value);
        partial void COBRANCA_CGCChanged();
        
        /// <summary>
        /// Required DateTime with no Nullable wrapper, so it always holds a value. An instance made
        /// with new and never assigned reads DateTime.MinValue. The factory takes it as a
        /// parameter, and this class neither inspects nor changes its DateTimeKind.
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
                CADASTRAMENTOChanging(value);
                ReportPropertyChanging("CADASTRAMENTO");
                _CADASTRAMENTO = StructuralObject.SetValidValue(value, "CADASTRAMENTO");
                ReportPropertyChanged("CADASTRAMENTO");
                CADASTRAMENTOChanged();
            }
        }
        private global::System.DateTime _CADASTRAMENTO;
        partial void CADASTRAMENTOChanging(global::System.DateTime value);
        partial void CADASTRAMENTOChanged();
        
        /// <summary>
        /// Required string for the COBRANCA_ group. As with the other required strings, null fails
        /// only at the moment of assignment.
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
                COBRANCA_IEChanging(value);
                ReportPropertyChanging("COBRANCA_IE");
                _COBRANCA_IE = StructuralObject.SetValidValue(value, false, "COBRANCA_IE");
                ReportPropertyChanged("COBRANCA_IE");
                COBRANCA_IEChanged();
            }
        }
        private global::System.String _COBRANCA_IE;
        partial void COBRANCA_IEChanging(global::System.String value);
        partial void COBRANCA_IEChanged();
        
        /// <summary>
        /// Optional date. Nullable&lt;DateTime&gt; lets null stand for no value, unlike
        /// CADASTRAMENTO. Assigning null stores null, and a DateTime is stored with no range check
        /// made here.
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
                ANIVERSARIOChanging(value);
                ReportPropertyChanging("ANIVERSARIO");
                _ANIVERSARIO = StructuralObject.SetValidValue(value, "ANIVERSARIO");
                ReportPropertyChanged("ANIVERSARIO");
                ANIVERSARIOChanged();
            }
        }
        private Nullable<global::System.DateTime> _ANIVERSARIO;
        partial void ANIVERSARIOChanging(Nullable<global::System.DateTime> value);
        partial void ANIVERSARIOChanged();
        
        /// <summary>
        /// Required Boolean set by the factory. On an instance made with new and never assigned, it
        /// reads false.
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
                INDICA_FORNECEDORChanging(value);
                ReportPropertyChanging("INDICA_FORNECEDOR");
                _INDICA_FORNECEDOR = StructuralObject.SetValidValue(value, "INDICA_FORNECEDOR");
                ReportPropertyChanged("INDICA_FORNECEDOR");
                INDICA_FORNECEDORChanged();
            }
        }
        private global::System.Boolean _INDICA_FORNECEDOR;
        partial void INDICA_FORNECEDORChanging(global::System.Boolean value);
        partial void INDICA_FORNECEDORChanged();
        
        /// <summary>
        /// Required Boolean, independent of INDICA_FORNECEDOR. An object may have both set to true.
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
                INDICA_CLIENTEChanging(value);
                ReportPropertyChanging("INDICA_CLIENTE");
                _INDICA_CLIENTE = StructuralObject.SetValidValue(value, "INDICA_CLIENTE");
                ReportPropertyChanged("INDICA_CLIENTE");
                INDICA_CLIENTEChanged();
            }
        }
        private global::System.Boolean _INDICA_CLIENTE;
        partial void INDICA_CLIENTEChanging(global::System.Boolean value);
        partial void INDICA_CLIENTEChanged();
        
        /// <summary>
        /// Required Boolean. The setter has no guard, so assigning the current value still reports
        /// a change.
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
                IND_REPRESENTANTEChanging(value);
                ReportPropertyChanging("IND_REPRESENTANTE");
                _IND_REPRESENTANTE = StructuralObject.SetValidValue(value, "IND_REPRESENTANTE");
                ReportPropertyChanged("IND_REPRESENTANTE");
                IND_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _IND_REPRESENTANTE;
        partial void IND_REPRESENTANTEChanging(global::System.Boolean value);
        partial void IND_REPRESENTANTEChanged();
        
        /// <summary>
        /// Required Boolean and the last of the four flag members that the factory sets together.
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
                INDICA_FILIALChanging(value);
                ReportPropertyChanging("INDICA_FILIAL");
                _INDICA_FILIAL = StructuralObject.SetValidValue(value, "INDICA_FILIAL");
                ReportPropertyChanged("INDICA_FILIAL");
                INDICA_FILIALChanged();
            }
        }
        private global::System.Boolean _INDICA_FILIAL;
        partial void INDICA_FILIALChanging(global::System.Boolean value);
        partial void INDICA_FILIALChanged();
        
        /// <summary>
        /// Nullable string in the ENTREGA_ group. It is separate from DDD1, DDD2 and COBRANCA_DDD.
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
                ENTREGA_DDDChanging(value);
                ReportPropertyChanging("ENTREGA_DDD");
                _ENTREGA_DDD = StructuralObject.SetValidValue(value, true, "ENTREGA_DDD");
                ReportPropertyChanged("ENTREGA_DDD");
                ENTREGA_DDDChanged();
            }
        }
        private global::System.String _ENTREGA_DDD;
        partial void ENTREGA_DDDChanging(global::System.String value);
        partial void ENTREGA_DDDChanged();
        
        /// <summary>
        /// Required string for the ENTREGA_ group. Null throws ConstraintException and leaves the
        /// previous value in place.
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
                ENTREGA_CGCChanging(value);
                ReportPropertyChanging("ENTREGA_CGC");
                _ENTREGA_CGC = StructuralObject.SetValidValue(value, false, "ENTREGA_CGC");
                ReportPropertyChanged("ENTREGA_CGC");
                ENTREGA_CGCChanged();
            }
        }
        private global::System.String _ENTREGA_CGC;
        partial void ENTREGA_CGCChanging(global::System.String value);
        partial void ENTREGA_CGCChanged();
        
        /// <summary>
        /// Required string for the ENTREGA_ group, passed to the factory. Any non-null text passes.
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
                ENTREGA_IEChanging(value);
                ReportPropertyChanging("ENTREGA_IE");
                _ENTREGA_IE = StructuralObject.SetValidValue(value, false, "ENTREGA_IE");
                ReportPropertyChanged("ENTREGA_IE");
                ENTREGA_IEChanged();
            }
        }
        private global::System.String _ENTREGA_IE;
        partial void ENTREGA_IEChanging(global::System.String value);
        partial void ENTREGA_IEChanged();
        
        /// <summary>
        /// Nullable string. CC_AGENCIA, CC_CONTA and CC_NOME_AGENCIA are separate optional members
        /// with no cross-checks among them.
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
                CC_AGENCIAChanging(value);
                ReportPropertyChanging("CC_AGENCIA");
                _CC_AGENCIA = StructuralObject.SetValidValue(value, true, "CC_AGENCIA");
                ReportPropertyChanged("CC_AGENCIA");
                CC_AGENCIAChanged();
            }
        }
        private global::System.String _CC_AGENCIA;
        partial void CC_AGENCIAChanging(global::System.String value);
        partial void CC_AGENCIAChanged();
        
        /// <summary>
        /// Nullable string held as text, so leading zeros and separator characters are kept as
        /// given.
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
                CC_CONTAChanging(value);
                ReportPropertyChanging("CC_CONTA");
                _CC_CONTA = StructuralObject.SetValidValue(value, true, "CC_CONTA");
                ReportPropertyChanged("CC_CONTA");
                CC_CONTAChanged();
            }
        }
        private global::System.String _CC_CONTA;
        partial void CC_CONTAChanging(global::System.String value);
        partial void CC_CONTAChanged();
        
        /// <summary>
        /// Nullable string. It is not derived from CC_AGENCIA.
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
                CC_NOME_AGENCIAChanging(value);
                ReportPropertyChanging("CC_NOME_AGENCIA");
                _CC_NOME_AGENCIA = StructuralObject.SetValidValue(value, true, "CC_NOME_AGENCIA");
                ReportPropertyChanged("CC_NOME_AGENCIA");
                CC_NOME_AGENCIAChanged();
            }
        }
        private global::System.String _CC_NOME_AGENCIA;
        partial void CC_NOME_AGENCIAChanging(global::System.String value);
        partial void CC_NOME_AGENCIAChanged();
        
        /// <summary>
        /// Nullable string with no format check in this class.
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
                REF_ANTERIORChanging(value);
                ReportPropertyChanging("REF_ANTERIOR");
                _REF_ANTERIOR = StructuralObject.SetValidValue(value, true, "REF_ANTERIOR");
                ReportPropertyChanged("REF_ANTERIOR");
                REF_ANTERIORChanged();
            }
        }
        private global::System.String _REF_ANTERIOR;
        partial void REF_ANTERIORChanging(global::System.String value);
        partial void REF_ANTERIORChanged();
        
        /// <summary>
        /// Nullable DateTime, so null stands for no value. Assigning it does not change
        /// DATA_EXPORTACAO or any other date in this class.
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
                ATUALIZACAO_EXPORTARChanging(value);
                ReportPropertyChanging("ATUALIZACAO_EXPORTAR");
                _ATUALIZACAO_EXPORTAR = StructuralObject.SetValidValue(value, "ATUALIZACAO_EXPORTAR");
                ReportPropertyChanged("ATUALIZACAO_EXPORTAR");
                ATUALIZACAO_EXPORTARChanged();
            }
        }
        private Nullable<global::System.DateTime> _ATUALIZACAO_EXPORTAR;
        partial void ATUALIZACAO_EXPORTARChanging(Nullable<global::System.DateTime> value);
        partial void ATUALIZACAO_EXPORTARChanged();
        
        /// <summary>
        /// Nullable DateTime, set independently of ATUALIZACAO_EXPORTAR. This class does not
        /// require the two to be in any order relative to each other.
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
                DATA_EXPORTACAOChanging(value);
                ReportPropertyChanging("DATA_EXPORTACAO");
                _DATA_EXPORTACAO = StructuralObject.SetValidValue(value, "DATA_EXPORTACAO");
                ReportPropertyChanged("DATA_EXPORTACAO");
                DATA_EXPORTACAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_EXPORTACAO;
        partial void DATA_EXPORTACAOChanging(Nullable<global::System.DateTime> value);
        partial void DATA_EXPORTACAOChanged();
        
        /// <summary>
        /// Nullable string with no address-format check here. EMAIL_NFE, further down, is a
        /// separate member.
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
                EMAILChanging(value);
                ReportPropertyChanging("EMAIL");
                _EMAIL = StructuralObject.SetValidValue(value, true, "EMAIL");
                ReportPropertyChanged("EMAIL");
                EMAILChanged();
            }
        }
        private global::System.String _EMAIL;
        partial void EMAILChanging(global::System.String value);
        partial void EMAILChanged();
        
        /// <summary>
        /// Nullable string. This class enforces no list of allowed values, so any text or null is
        /// stored.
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
                STATUS_ENVIOChanging(value);
                ReportPropertyChanging("STATUS_ENVIO");
                _STATUS_ENVIO = StructuralObject.SetValidValue(value, true, "STATUS_ENVIO");
                ReportPropertyChanged("STATUS_ENVIO");
                STATUS_ENVIOChanged();
            }
        }
        private global::System.String _STATUS_ENVIO;
        partial void STATUS_ENVIOChanging(global::System.String value);
        partial void STATUS_ENVIOChanged();
        
        /// <summary>
        /// Nullable byte array. The setter passes isNullable true, so null is accepted. Changing
        /// elements inside an array that is already assigned does not go through this setter, so
        /// such edits raise no notification and run no hooks.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // This is the only getter in the class that reads its field through
                // StructuralObject.GetValidValue instead of returning the field directly.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                TIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                TIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void TIMESTAMPChanging(global::System.Byte[] value);
        partial void TIMESTAMPChanged();
        
        /// <summary>
        /// Required Boolean set by the factory. The class applies no other logic to it; reading it
        /// changes nothing.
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
                INATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                INATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void INATIVOChanging(global::System.Boolean value);
        partial void INATIVOChanged();
        
        /// <summary>
        /// Nullable DateTime. It is not derived from any other date member.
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
                DATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                DATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void DATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void DATA_PARA_TRANSFERENCIAChanged();
        
        /// <summary>
        /// Nullable string in the ENTREGA_ group, independent of PAIS.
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
                ENTREGA_PAISChanging(value);
                ReportPropertyChanging("ENTREGA_PAIS");
                _ENTREGA_PAIS = StructuralObject.SetValidValue(value, true, "ENTREGA_PAIS");
                ReportPropertyChanged("ENTREGA_PAIS");
                ENTREGA_PAISChanged();
            }
        }
        private global::System.String _ENTREGA_PAIS;
        partial void ENTREGA_PAISChanging(global::System.String value);
        partial void ENTREGA_PAISChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ group, independent of PAIS and ENTREGA_PAIS.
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
                COBRANCA_PAISChanging(value);
                ReportPropertyChanging("COBRANCA_PAIS");
                _COBRANCA_PAIS = StructuralObject.SetValidValue(value, true, "COBRANCA_PAIS");
                ReportPropertyChanged("COBRANCA_PAIS");
                COBRANCA_PAISChanged();
            }
        }
        private global::System.String _COBRANCA_PAIS;
        partial void COBRANCA_PAISChanging(global::System.String value);
        partial void COBRANCA_PAISChanged();
        
        /// <summary>
        /// Nullable string that sits beside ENTREGA_TELEFONE and ENTREGA_DDD by name.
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
                ENTREGA_DDIChanging(value);
                ReportPropertyChanging("ENTREGA_DDI");
                _ENTREGA_DDI = StructuralObject.SetValidValue(value, true, "ENTREGA_DDI");
                ReportPropertyChanged("ENTREGA_DDI");
                ENTREGA_DDIChanged();
            }
        }
        private global::System.String _ENTREGA_DDI;
        partial void ENTREGA_DDIChanging(global::System.String value);
        partial void ENTREGA_DDIChanged();
        
        /// <summary>
        /// Nullable string that sits beside COBRANCA_TELEFONE and COBRANCA_DDD by name.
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
                COBRANCA_DDIChanging(value);
                ReportPropertyChanging("COBRANCA_DDI");
                _COBRANCA_DDI = StructuralObject.SetValidValue(value, true, "COBRANCA_DDI");
                ReportPropertyChanged("COBRANCA_DDI");
                COBRANCA_DDIChanged();
            }
        }
        private global::System.String _COBRANCA_DDI;
        partial void COBRANCA_DDIChanging(global::System.String value);
        partial void COBRANCA_DDIChanged();
        
        /// <summary>
        /// Nullable string. This class sets no length limit, so text of any length is stored.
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
                OBS_DE_FATURAMENTOChanging(value);
                ReportPropertyChanging("OBS_DE_FATURAMENTO");
                _OBS_DE_FATURAMENTO = StructuralObject.SetValidValue(value, true, "OBS_DE_FATURAMENTO");
                ReportPropertyChanged("OBS_DE_FATURAMENTO");
                OBS_DE_FATURAMENTOChanged();
            }
        }
        private global::System.String _OBS_DE_FATURAMENTO;
        partial void OBS_DE_FATURAMENTOChanging(global::System.String value);
        partial void OBS_DE_FATURAMENTOChanged();
        
        /// <summary>
        /// Required Boolean set by the factory, independent of ISENTO_ICMS.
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
                ISENTO_IPIChanging(value);
                ReportPropertyChanging("ISENTO_IPI");
                _ISENTO_IPI = StructuralObject.SetValidValue(value, "ISENTO_IPI");
                ReportPropertyChanged("ISENTO_IPI");
                ISENTO_IPIChanged();
            }
        }
        private global::System.Boolean _ISENTO_IPI;
        partial void ISENTO_IPIChanging(global::System.Boolean value);
        partial void ISENTO_IPIChanged();
        
        /// <summary>
        /// Required Boolean. Both it and ISENTO_IPI may be true, false or mixed.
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
                ISENTO_ICMSChanging(value);
                ReportPropertyChanging("ISENTO_ICMS");
                _ISENTO_ICMS = StructuralObject.SetValidValue(value, "ISENTO_ICMS");
                ReportPropertyChanged("ISENTO_ICMS");
                ISENTO_ICMSChanged();
            }
        }
        private global::System.Boolean _ISENTO_ICMS;
        partial void ISENTO_ICMSChanging(global::System.Boolean value);
        partial void ISENTO_ICMSChanged();
        
        /// <summary>
        /// Nullable decimal. This class enforces no scale, precision or sign, so 12.345m or -1m is
        /// stored exactly as given, and null stands for no value.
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
                IRRFChanging(value);
                ReportPropertyChanging("IRRF");
                _IRRF = StructuralObject.SetValidValue(value, "IRRF");
                ReportPropertyChanged("IRRF");
                IRRFChanged();
            }
        }
        private Nullable<global::System.Decimal> _IRRF;
        partial void IRRFChanging(Nullable<global::System.Decimal> value);
        partial void IRRFChanged();
        
        /// <summary>
        /// Typed as a string, so whatever text is assigned is stored without parsing or numeric
        /// checks.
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
                MESES_SEM_VENCIMENTOChanging(value);
                ReportPropertyChanging("MESES_SEM_VENCIMENTO");
                _MESES_SEM_VENCIMENTO = StructuralObject.SetValidValue(value, true, "MESES_SEM_VENCIMENTO");
                ReportPropertyChanged("MESES_SEM_VENCIMENTO");
                MESES_SEM_VENCIMENTOChanged();
            }
        }
        private global::System.String _MESES_SEM_VENCIMENTO;
        partial void MESES_SEM_VENCIMENTOChanging(global::System.String value);
        partial void MESES_SEM_VENCIMENTOChanged();
        
        /// <summary>
        /// Typed as a string rather than a DateTime, so no date parsing or validation happens here;
        /// any text or null is stored.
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
                DATA_FIXA_PGTOChanging(value);
                ReportPropertyChanging("DATA_FIXA_PGTO");
                _DATA_FIXA_PGTO = StructuralObject.SetValidValue(value, true, "DATA_FIXA_PGTO");
                ReportPropertyChanged("DATA_FIXA_PGTO");
                DATA_FIXA_PGTOChanged();
            }
        }
        private global::System.String _DATA_FIXA_PGTO;
        partial void DATA_FIXA_PGTOChanging(global::System.String value);
        partial void DATA_FIXA_PGTOChanged();
        
        /// <summary>
        /// Nullable Int16, covering -32768 to 32767. Negative values pass, and null stands for no
        /// value.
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
                ACEITA_AGRUPAR_FATURAChanging(value);
                ReportPropertyChanging("ACEITA_AGRUPAR_FATURA");
                _ACEITA_AGRUPAR_FATURA = StructuralObject.SetValidValue(value, "ACEITA_AGRUPAR_FATURA");
                ReportPropertyChanged("ACEITA_AGRUPAR_FATURA");
                ACEITA_AGRUPAR_FATURAChanged();
            }
        }
        private Nullable<global::System.Int16> _ACEITA_AGRUPAR_FATURA;
        partial void ACEITA_AGRUPAR_FATURAChanging(Nullable<global::System.Int16> value);
        partial void ACEITA_AGRUPAR_FATURAChanged();
        
        /// <summary>
        /// Nullable string stored as given. It has the same DataMemberAttribute as the other
        /// members, so data contract serialization includes it like any other member.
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
                PASSWEBChanging(value);
                ReportPropertyChanging("PASSWEB");
                _PASSWEB = StructuralObject.SetValidValue(value, true, "PASSWEB");
                ReportPropertyChanged("PASSWEB");
                PASSWEBChanged();
            }
        }
        private global::System.String _PASSWEB;
        partial void PASSWEBChanging(global::System.String value);
        partial void PASSWEBChanged();
        
        /// <summary>
        /// Nullable DateTime set independently of PASSWEB. This class does not compare it to the
        /// current time.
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
                VENCIMENTO_PASSWEBChanging(value);
                ReportPropertyChanging("VENCIMENTO_PASSWEB");
                _VENCIMENTO_PASSWEB = StructuralObject.SetValidValue(value, "VENCIMENTO_PASSWEB");
                ReportPropertyChanged("VENCIMENTO_PASSWEB");
                VENCIMENTO_PASSWEBChanged();
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO_PASSWEB;
        partial void VENCIMENTO_PASSWEBChanging(Nullable<global::System.DateTime> value);
        partial void VENCIMENTO_PASSWEBChanged();
        
        /// <summary>
        /// Nullable Int16. Zero and negative values are stored unchanged, for example -1 stays -1.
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
                NUMERO_VIAS_FATURAChanging(value);
                ReportPropertyChanging("NUMERO_VIAS_FATURA");
                _NUMERO_VIAS_FATURA = StructuralObject.SetValidValue(value, "NUMERO_VIAS_FATURA");
                ReportPropertyChanged("NUMERO_VIAS_FATURA");
                NUMERO_VIAS_FATURAChanged();
            }
        }
        private Nullable<global::System.Int16> _NUMERO_VIAS_FATURA;
        partial void NUMERO_VIAS_FATURAChanging(Nullable<global::System.Int16> value);
        partial void NUMERO_VIAS_FATURAChanged();
        
        /// <summary>
        /// Nullable string with no content check here.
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
                REPORT_FATURAChanging(value);
                ReportPropertyChanging("REPORT_FATURA");
                _REPORT_FATURA = StructuralObject.SetValidValue(value, true, "REPORT_FATURA");
                ReportPropertyChanged("REPORT_FATURA");
                REPORT_FATURAChanged();
            }
        }
        private global::System.String _REPORT_FATURA;
        partial void REPORT_FATURAChanging(global::System.String value);
        partial void REPORT_FATURAChanged();
        
        /// <summary>
        /// Nullable Int16. The class does not apply this value to any date member; it is only
        /// stored and reported.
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
                DIAS_ANTECIPACAO_PGTOChanging(value);
                ReportPropertyChanging("DIAS_ANTECIPACAO_PGTO");
                _DIAS_ANTECIPACAO_PGTO = StructuralObject.SetValidValue(value, "DIAS_ANTECIPACAO_PGTO");
                ReportPropertyChanged("DIAS_ANTECIPACAO_PGTO");
                DIAS_ANTECIPACAO_PGTOChanged();
            }
        }
        private Nullable<global::System.Int16> _DIAS_ANTECIPACAO_PGTO;
        partial void DIAS_ANTECIPACAO_PGTOChanging(Nullable<global::System.Int16> value);
        partial void DIAS_ANTECIPACAO_PGTOChanged();
        
        /// <summary>
        /// Nullable byte, covering 0 to 255. In an unchecked context, (byte)256 wraps to 0 before
        /// it reaches this setter, and null stands for no value.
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
                POSSUI_RECARGOChanging(value);
                ReportPropertyChanging("POSSUI_RECARGO");
                _POSSUI_RECARGO = StructuralObject.SetValidValue(value, "POSSUI_RECARGO");
                ReportPropertyChanged("POSSUI_RECARGO");
                POSSUI_RECARGOChanged();
            }
        }
        private Nullable<global::System.Byte> _POSSUI_RECARGO;
        partial void POSSUI_RECARGOChanging(Nullable<global::System.Byte> value);
        partial void POSSUI_RECARGOChanged();
        
        /// <summary>
        /// Nullable string. It is not part of the entity key despite its name; the key is only
        /// NOME_CLIFOR and ID_BELTARO.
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
                CODIGO_CHAVEChanging(value);
                ReportPropertyChanging("CODIGO_CHAVE");
                _CODIGO_CHAVE = StructuralObject.SetValidValue(value, true, "CODIGO_CHAVE");
                ReportPropertyChanged("CODIGO_CHAVE");
                CODIGO_CHAVEChanged();
            }
        }
        private global::System.String _CODIGO_CHAVE;
        partial void CODIGO_CHAVEChanging(global::System.String value);
        partial void CODIGO_CHAVEChanged();
        
        /// <summary>
        /// Nullable Int16 with no check against a fixed set of codes, so any value in range is
        /// stored.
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
                TIPO_RELACAO_COMERCIALChanging(value);
                ReportPropertyChanging("TIPO_RELACAO_COMERCIAL");
                _TIPO_RELACAO_COMERCIAL = StructuralObject.SetValidValue(value, "TIPO_RELACAO_COMERCIAL");
                ReportPropertyChanged("TIPO_RELACAO_COMERCIAL");
                TIPO_RELACAO_COMERCIALChanged();
            }
        }
        private Nullable<global::System.Int16> _TIPO_RELACAO_COMERCIAL;
        partial void TIPO_RELACAO_COMERCIALChanging(Nullable<global::System.Int16> value);
        partial void TIPO_RELACAO_COMERCIALChanged();
        
        /// <summary>
        /// Nullable Int32. This class declares no navigation property or association, so the number
        /// is not checked against any other entity here.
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
                ID_CLASIF_CLIFORChanging(value);
                ReportPropertyChanging("ID_CLASIF_CLIFOR");
                _ID_CLASIF_CLIFOR = StructuralObject.SetValidValue(value, "ID_CLASIF_CLIFOR");
                ReportPropertyChanged("ID_CLASIF_CLIFOR");
                ID_CLASIF_CLIFORChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_CLASIF_CLIFOR;
        partial void ID_CLASIF_CLIFORChanging(Nullable<global::System.Int32> value);
        partial void ID_CLASIF_CLIFORChanged();
        
        /// <summary>
        /// Nullable string in the ENTREGA_ group. Unlike RAZAO_SOCIAL, it accepts null.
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
                ENTREGA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("ENTREGA_RAZAO_SOCIAL");
                _ENTREGA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true, "ENTREGA_RAZAO_SOCIAL");
                ReportPropertyChanged("ENTREGA_RAZAO_SOCIAL");
                ENTREGA_RAZAO_SOCIALChanged();
            }
        }
        private global::System.String _ENTREGA_RAZAO_SOCIAL;
        partial void ENTREGA_RAZAO_SOCIALChanging(global::System.String value);
        partial void ENTREGA_RAZAO_SOCIALChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ group. Unlike RAZAO_SOCIAL, it accepts null.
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
                COBRANCA_RAZAO_SOCIALChanging(value);
                ReportPropertyChanging("COBRANCA_RAZAO_SOCIAL");
                _COBRANCA_RAZAO_SOCIAL = StructuralObject.SetValidValue(value, true, "COBRANCA_RAZAO_SOCIAL");
                ReportPropertyChanged("COBRANCA_RAZAO_SOCIAL");
                COBRANCA_RAZAO_SOCIALChanged();
            }
        }
        private global::System.String _COBRANCA_RAZAO_SOCIAL;
        partial void COBRANCA_RAZAO_SOCIALChanging(global::System.String value);
        partial void COBRANCA_RAZAO_SOCIALChanged();
        
        /// <summary>
        /// Required Boolean set by the factory. DATA_FIXA_PGTO is a separate nullable string, and
        /// nothing here links the two.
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
                ACEITA_DIAS_FIXOChanging(value);
                ReportPropertyChanging("ACEITA_DIAS_FIXO");
                _ACEITA_DIAS_FIXO = StructuralObject.SetValidValue(value, "ACEITA_DIAS_FIXO");
                ReportPropertyChanged("ACEITA_DIAS_FIXO");
                ACEITA_DIAS_FIXOChanged();
            }
        }
        private global::System.Boolean _ACEITA_DIAS_FIXO;
        partial void ACEITA_DIAS_FIXOChanging(global::System.Boolean value);
        partial void ACEITA_DIAS_FIXOChanged();
        
        /// <summary>
        /// Nullable string, whereas CLIFOR is required. The class does not derive either value from
        /// the other.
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
                COD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true, "COD_CLIFOR");
                ReportPropertyChanged("COD_CLIFOR");
                COD_CLIFORChanged();
            }
        }
        private global::System.String _COD_CLIFOR;
        partial void COD_CLIFORChanging(global::System.String value);
        partial void COD_CLIFORChanged();
        
        /// <summary>
        /// Nullable string, separate from CONTA_CONTABIL, with its own field and hooks.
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
                CTB_CONTA_CONTABILChanging(value);
                ReportPropertyChanging("CTB_CONTA_CONTABIL");
                _CTB_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true, "CTB_CONTA_CONTABIL");
                ReportPropertyChanged("CTB_CONTA_CONTABIL");
                CTB_CONTA_CONTABILChanged();
            }
        }
        private global::System.String _CTB_CONTA_CONTABIL;
        partial void CTB_CONTA_CONTABILChanging(global::System.String value);
        partial void CTB_CONTA_CONTABILChanged();
        
        /// <summary>
        /// Nullable byte, covering 0 to 255, or null.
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
                INDICADOR_FISCAL_TERCEIROChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                _INDICADOR_FISCAL_TERCEIRO = StructuralObject.SetValidValue(value, "INDICADOR_FISCAL_TERCEIRO");
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                INDICADOR_FISCAL_TERCEIROChanged();
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_FISCAL_TERCEIRO;
        partial void INDICADOR_FISCAL_TERCEIROChanging(Nullable<global::System.Byte> value);
        partial void INDICADOR_FISCAL_TERCEIROChanged();
        
        /// <summary>
        /// Nullable Int32. As with ID_CLASIF_CLIFOR, no related entity is declared here, so the
        /// value is only stored.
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
                ID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value, "ID_EXCECAO_GRUPO");
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                ID_EXCECAO_GRUPOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO;
        partial void ID_EXCECAO_GRUPOChanging(Nullable<global::System.Int32> value);
        partial void ID_EXCECAO_GRUPOChanged();
        
        /// <summary>
        /// Nullable Int16, stored as given with no range narrower than the type itself.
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
                AGRUPAMENTO_ITENSChanging(value);
                ReportPropertyChanging("AGRUPAMENTO_ITENS");
                _AGRUPAMENTO_ITENS = StructuralObject.SetValidValue(value, "AGRUPAMENTO_ITENS");
                ReportPropertyChanged("AGRUPAMENTO_ITENS");
                AGRUPAMENTO_ITENSChanged();
            }
        }
        private Nullable<global::System.Int16> _AGRUPAMENTO_ITENS;
        partial void AGRUPAMENTO_ITENSChanging(Nullable<global::System.Int16> value);
        partial void AGRUPAMENTO_ITENSChanged();
        
        /// <summary>
        /// Nullable string, separate from CONTATO.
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
                CODIGO_CONTATOChanging(value);
                ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true, "CODIGO_CONTATO");
                ReportPropertyChanged("CODIGO_CONTATO");
                CODIGO_CONTATOChanged();
            }
        }
        private global::System.String _CODIGO_CONTATO;
        partial void CODIGO_CONTATOChanging(global::System.String value);
        partial void CODIGO_CONTATOChanged();
        
        /// <summary>
        /// Nullable string. It sits beside IM_ENTREGA and IM_COBRANCA by name, and all three are
        /// independent.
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
                IMChanging(value);
                ReportPropertyChanging("IM");
                _IM = StructuralObject.SetValidValue(value, true, "IM");
                ReportPropertyChanged("IM");
                IMChanged();
            }
        }
        private global::System.String _IM;
        partial void IMChanging(global::System.String value);
        partial void IMChanged();
        
        /// <summary>
        /// Nullable string in the ENTREGA_ naming set. It is independent of IM.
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
                IM_ENTREGAChanging(value);
                ReportPropertyChanging("IM_ENTREGA");
                _IM_ENTREGA = StructuralObject.SetValidValue(value, true, "IM_ENTREGA");
                ReportPropertyChanged("IM_ENTREGA");
                IM_ENTREGAChanged();
            }
        }
        private global::System.String _IM_ENTREGA;
        partial void IM_ENTREGAChanging(global::System.String value);
        partial void IM_ENTREGAChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ naming set. It is independent of IM and IM_ENTREGA.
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
                IM_COBRANCAChanging(value);
                ReportPropertyChanging("IM_COBRANCA");
                _IM_COBRANCA = StructuralObject.SetValidValue(value, true, "IM_COBRANCA");
                ReportPropertyChanged("IM_COBRANCA");
                IM_COBRANCAChanged();
            }
        }
        private global::System.String _IM_COBRANCA;
        partial void IM_COBRANCAChanging(global::System.String value);
        partial void IM_COBRANCAChanged();
        
        /// <summary>
        /// Nullable string member, not a reference to another CADASTRO_CLI_FOR object. C# forbids a
        /// member with the same name as its enclosing type, which keeps this name distinct from the
        /// class. The literal "CADASTRO_CLI_FOR1" is what the tracker receives.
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
                CADASTRO_CLI_FOR1Changing(value);
                ReportPropertyChanging("CADASTRO_CLI_FOR1");
                _CADASTRO_CLI_FOR1 = StructuralObject.SetValidValue(value, true, "CADASTRO_CLI_FOR1");
                ReportPropertyChanged("CADASTRO_CLI_FOR1");
                CADASTRO_CLI_FOR1Changed();
            }
        }
        private global::System.String _CADASTRO_CLI_FOR1;
        partial void CADASTRO_CLI_FOR1Changing(global::System.String value);
        partial void CADASTRO_CLI_FOR1Changed();
        
        /// <summary>
        /// Nullable string with no format check here.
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
                INSCRICAO_SUFRAMAChanging(value);
                ReportPropertyChanging("INSCRICAO_SUFRAMA");
                _INSCRICAO_SUFRAMA = StructuralObject.SetValidValue(value, true, "INSCRICAO_SUFRAMA");
                ReportPropertyChanged("INSCRICAO_SUFRAMA");
                INSCRICAO_SUFRAMAChanged();
            }
        }
        private global::System.String _INSCRICAO_SUFRAMA;
        partial void INSCRICAO_SUFRAMAChanging(global::System.String value);
        partial void INSCRICAO_SUFRAMAChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ group, stored as text, so non-numeric values are kept
        /// as given.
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
                COBRANCA_NUMEROChanging(value);
                ReportPropertyChanging("COBRANCA_NUMERO");
                _COBRANCA_NUMERO = StructuralObject.SetValidValue(value, true, "COBRANCA_NUMERO");
                ReportPropertyChanged("COBRANCA_NUMERO");
                COBRANCA_NUMEROChanged();
            }
        }
        private global::System.String _COBRANCA_NUMERO;
        partial void COBRANCA_NUMEROChanging(global::System.String value);
        partial void COBRANCA_NUMEROChanged();
        
        /// <summary>
        /// Nullable string in the COBRANCA_ group, independent of COMPLEMENTO.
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
                COBRANCA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("COBRANCA_COMPLEMENTO");
                _COBRANCA_COMPLEMENTO = StructuralObject.SetValidValue(value, true, "COBRANCA_COMPLEMENTO");
                ReportPropertyChanged("COBRANCA_COMPLEMENTO");
                COBRANCA_COMPLEMENTOChanged();
            }
        }
        private global::System.String _COBRANCA_COMPLEMENTO;
        partial void COBRANCA_COMPLEMENTOChanging(global::System.String value);
        partial void COBRANCA_COMPLEMENTOChanged();
        
        /// <summary>
        /// Nullable string in the ENTREGA_ group, independent of NUMERO and COBRANCA_NUMERO.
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
                ENTREGA_NUMEROChanging(value);
                ReportPropertyChanging("ENTREGA_NUMERO");
                _ENTREGA_NUMERO = StructuralObject.SetValidValue(value, true, "ENTREGA_NUMERO");
                ReportPropertyChanged("ENTREGA_NUMERO");
                ENTREGA_NUMEROChanged();
            }
        }
        private global::System.String _ENTREGA_NUMERO;
        partial void ENTREGA_NUMEROChanging(global::System.String value);
        partial void ENTREGA_NUMEROChanged();
        
        /// <summary>
        /// Nullable string stored as text, so punctuation and leading zeros are kept.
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
                CNAEChanging(value);
                ReportPropertyChanging("CNAE");
                _CNAE = StructuralObject.SetValidValue(value, true, "CNAE");
                ReportPropertyChanged("CNAE");
                CNAEChanged();
            }
        }
        private global::System.String _CNAE;
        partial void CNAEChanging(global::System.String value);
        partial void CNAEChanged();
        
        /// <summary>
        /// Required Boolean and the last flag the factory sets before the key value ID_BELTARO.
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
                INCL_AUTO_GRP_ECONChanging(value);
                ReportPropertyChanging("INCL_AUTO_GRP_ECON");
                _INCL_AUTO_GRP_ECON = StructuralObject.SetValidValue(value, "INCL_AUTO_GRP_ECON");
                ReportPropertyChanged("INCL_AUTO_GRP_ECON");
                INCL_AUTO_GRP_ECONChanged();
            }
        }
        private global::System.Boolean _INCL_AUTO_GRP_ECON;
        partial void INCL_AUTO_GRP_ECONChanging(global::System.Boolean value);
        partial void INCL_AUTO_GRP_ECONChanged();
        
        /// <summary>
        /// Nullable string that belongs with ENDERECO by name but is set on its own.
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
                NUMEROChanging(value);
                ReportPropertyChanging("NUMERO");
                _NUMERO = StructuralObject.SetValidValue(value, true, "NUMERO");
                ReportPropertyChanged("NUMERO");
                NUMEROChanged();
            }
        }
        private global::System.String _NUMERO;
        partial void NUMEROChanging(global::System.String value);
        partial void NUMEROChanged();
        
        /// <summary>
        /// Nullable string. It shares no storage with COBRANCA_COMPLEMENTO or ENTREGA_COMPLEMENTO.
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
                COMPLEMENTOChanging(value);
                ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = StructuralObject.SetValidValue(value, true, "COMPLEMENTO");
                ReportPropertyChanged("COMPLEMENTO");
                COMPLEMENTOChanged();
            }
        }
        private global::System.String _COMPLEMENTO;
        partial void COMPLEMENTOChanging(global::System.String value);
        partial void COMPLEMENTOChanged();
        
        /// <summary>
        /// Nullable string in the ENTREGA_ group.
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
                ENTREGA_COMPLEMENTOChanging(value);
                ReportPropertyChanging("ENTREGA_COMPLEMENTO");
                _ENTREGA_COMPLEMENTO = StructuralObject.SetValidValue(value, true, "ENTREGA_COMPLEMENTO");
                ReportPropertyChanged("ENTREGA_COMPLEMENTO");
                ENTREGA_COMPLEMENTOChanged();
            }
        }
        private global::System.String _ENTREGA_COMPLEMENTO;
        partial void ENTREGA_COMPLEMENTOChanging(global::System.String value);
        partial void ENTREGA_COMPLEMENTOChanged();
        
        /// <summary>
        /// Nullable string, separate from EMAIL, with no address-format check here.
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
                EMAIL_NFEChanging(value);
                ReportPropertyChanging("EMAIL_NFE");
                _EMAIL_NFE = StructuralObject.SetValidValue(value, true, "EMAIL_NFE");
                ReportPropertyChanged("EMAIL_NFE");
                EMAIL_NFEChanged();
            }
        }
        private global::System.String _EMAIL_NFE;
        partial void EMAIL_NFEChanging(global::System.String value);
        partial void EMAIL_NFEChanged();
        
        /// <summary>
        /// Nullable string. As text, it keeps any leading zeros in the code.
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
                COD_MUNICIPIO_IBGEChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                _COD_MUNICIPIO_IBGE = StructuralObject.SetValidValue(value, true, "COD_MUNICIPIO_IBGE");
                ReportPropertyChanged("COD_MUNICIPIO_IBGE");
                COD_MUNICIPIO_IBGEChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
        partial void COD_MUNICIPIO_IBGEChanging(global::System.String value);
        partial void COD_MUNICIPIO_IBGEChanged();
        
        /// <summary>
        /// Nullable string for the ENTREGA_ side. It is independent of COD_MUNICIPIO_IBGE.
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
                COD_MUNICIPIO_IBGE_ENTREGAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_ENTREGA");
                _COD_MUNICIPIO_IBGE_ENTREGA = StructuralObject.SetValidValue(value, true, "COD_MUNICIPIO_IBGE_ENTREGA");
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_ENTREGA");
                COD_MUNICIPIO_IBGE_ENTREGAChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE_ENTREGA;
        partial void COD_MUNICIPIO_IBGE_ENTREGAChanging(global::System.String value);
        partial void COD_MUNICIPIO_IBGE_ENTREGAChanged();
        
        /// <summary>
        /// Nullable string for the COBRANCA_ side. It is independent of the two other
        /// COD_MUNICIPIO_IBGE members.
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
                COD_MUNICIPIO_IBGE_COBRANCAChanging(value);
                ReportPropertyChanging("COD_MUNICIPIO_IBGE_COBRANCA");
                _COD_MUNICIPIO_IBGE_COBRANCA = StructuralObject.SetValidValue(value, true, "COD_MUNICIPIO_IBGE_COBRANCA");
                ReportPropertyChanged("COD_MUNICIPIO_IBGE_COBRANCA");
                COD_MUNICIPIO_IBGE_COBRANCAChanged();
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE_COBRANCA;
        partial void COD_MUNICIPIO_IBGE_COBRANCAChanging(global::System.String value);
        partial void COD_MUNICIPIO_IBGE_COBRANCAChanged();
        
        /// <summary>
        /// Nullable string, separate from ENVIADO_SPC.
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
                CODIGO_SPCChanging(value);
                ReportPropertyChanging("CODIGO_SPC");
                _CODIGO_SPC = StructuralObject.SetValidValue(value, true, "CODIGO_SPC");
                ReportPropertyChanged("CODIGO_SPC");
                CODIGO_SPCChanged();
            }
        }
        private global::System.String _CODIGO_SPC;
        partial void CODIGO_SPCChanging(global::System.String value);
        partial void CODIGO_SPCChanged();
        
        /// <summary>
        /// Nullable Boolean with three states: true, false and null. Null is a distinct stored
        /// value and is not treated as false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> ENVIADO_SPC
        {
            get
            {
                return _ENVIADO_SPC;
            }
            set
            {
                ENVIADO_SPCChanging(value);
                ReportPropertyChanging("ENVIADO_SPC");
                _ENVIADO_SPC = StructuralObject.SetValidValue(value, "ENVIADO_SPC");
                ReportPropertyChanged("ENVIADO_SPC");
                ENVIADO_SPCChanged();
            }
        }
        private Nullable<global::System.Boolean> _ENVIADO_SPC;
        partial void ENVIADO_SPCChanging(Nullable<global::System.Boolean> value);
        partial void ENVIADO_SPCChanged();
        
        /// <summary>
        /// Nullable string, independent of RG_IE and the other IE members.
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
                IESTChanging(value);
                ReportPropertyChanging("IEST");
                _IEST = StructuralObject.SetValidValue(value, true, "IEST");
                ReportPropertyChanged("IEST");
                IESTChanged();
            }
        }
        private global::System.String _IEST;
        partial void IESTChanging(global::System.String value);
        partial void IESTChanged();
        
        /// <summary>
        /// Second key part, a required Int32. On an instance made with new and never assigned, it
        /// reads 0, and the key pair is then (NOME_CLIFOR, 0).
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // The same guard as on NOME_CLIFOR. Setting 7 when the field already holds 7
                // raises nothing, so re-assigning the key of a tracked entity does not reach
                // ReportPropertyChanging, which would refuse a key change.
                if (_ID_BELTARO != value)
                {
                    ID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    // An Int32 cannot be null, so this call cannot throw a nullability error. The
                    // only failure point in this setter is ReportPropertyChanging above, when the
                    // tracker rejects a key change.
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    ID_BELTAROChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the second key part. Only the ID_BELTARO setter writes it, and the
        /// factory sets it through that setter as its final assignment.
        /// </summary>
        private global::System.Int32 _ID_BELTARO;
        partial void ID_BELTAROChanging(global::System.Int32 value);
        partial void ID_BELTAROChanged();

        #endregion

    
    }
}
