/*
 * Defines a change-tracked entity for one product row of the StageOmniModel model, built on the
 * Entity Framework EntityObject base so that an ObjectContext can track, load and save it. Every
 * scalar property keeps its value in a private field and passes each assignment through the same
 * chain: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. Only the setters of the two key members,
 * PRODUTO and ID_BELTARO, skip an assignment that leaves the value unchanged. CreatePRODUTOS
 * builds a detached instance with every non-nullable property filled in. The navigation properties
 * at the end reach related entities through the RelationshipManager by association name and role
 * name.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    /// <summary>
    /// No Metadoc available.
    /// </summary>
    /// <KeyProperties>
    /// ID_BELTARO
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTOS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new PRODUTOS object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cLASSIF_FISCAL">Initial value of the CLASSIF_FISCAL property.</param>
        /// <param name="tIPO_PRODUTO">Initial value of the TIPO_PRODUTO property.</param>
        /// <param name="dESC_PRODUTO">Initial value of the DESC_PRODUTO property.</param>
        /// <param name="gRUPO_PRODUTO">Initial value of the GRUPO_PRODUTO property.</param>
        /// <param name="sUBGRUPO_PRODUTO">Initial value of the SUBGRUPO_PRODUTO property.</param>
        /// <param name="cOLECAO">Initial value of the COLECAO property.</param>
        /// <param name="gRADE">Initial value of the GRADE property.</param>
        /// <param name="dESC_PROD_NF">Initial value of the DESC_PROD_NF property.</param>
        /// <param name="lINHA">Initial value of the LINHA property.</param>
        /// <param name="gRIFFE">Initial value of the GRIFFE property.</param>
        /// <param name="uNIDADE">Initial value of the UNIDADE property.</param>
        /// <param name="rEVENDA">Initial value of the REVENDA property.</param>
        /// <param name="sORTIMENTO_COR">Initial value of the SORTIMENTO_COR property.</param>
        /// <param name="fABRICANTE">Initial value of the FABRICANTE property.</param>
        /// <param name="sORTIMENTO_TAMANHO">Initial value of the SORTIMENTO_TAMANHO property.</param>
        /// <param name="vARIA_PRECO_COR">Initial value of the VARIA_PRECO_COR property.</param>
        /// <param name="vARIA_PRECO_TAM">Initial value of the VARIA_PRECO_TAM property.</param>
        /// <param name="pONTEIRO_PRECO_TAM">Initial value of the PONTEIRO_PRECO_TAM property.</param>
        /// <param name="vARIA_CUSTO_COR">Initial value of the VARIA_CUSTO_COR property.</param>
        /// <param name="pERTENCE_A_CONJUNTO">Initial value of the PERTENCE_A_CONJUNTO property.</param>
        /// <param name="tRIBUT_ICMS">Initial value of the TRIBUT_ICMS property.</param>
        /// <param name="tRIBUT_ORIGEM">Initial value of the TRIBUT_ORIGEM property.</param>
        /// <param name="vARIA_CUSTO_TAM">Initial value of the VARIA_CUSTO_TAM property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="eNVIA_LOJA_VAREJO">Initial value of the ENVIA_LOJA_VAREJO property.</param>
        /// <param name="eNVIA_LOJA_ATACADO">Initial value of the ENVIA_LOJA_ATACADO property.</param>
        /// <param name="eNVIA_REPRESENTANTE">Initial value of the ENVIA_REPRESENTANTE property.</param>
        /// <param name="eNVIA_VAREJO_INTERNET">Initial value of the ENVIA_VAREJO_INTERNET property.</param>
        /// <param name="eNVIA_ATACADO_INTERNET">Initial value of the ENVIA_ATACADO_INTERNET property.</param>
        /// <param name="oP_POR_COR">Initial value of the OP_POR_COR property.</param>
        /// <param name="pERC_COMISSAO">Initial value of the PERC_COMISSAO property.</param>
        /// <param name="aCEITA_ENCOMENDA">Initial value of the ACEITA_ENCOMENDA property.</param>
        /// <param name="dIAS_GARANTIA_LOJA">Initial value of the DIAS_GARANTIA_LOJA property.</param>
        /// <param name="dIAS_GARANTIA_FABRICANTE">Initial value of the DIAS_GARANTIA_FABRICANTE property.</param>
        /// <param name="pOSSUI_MONTAGEM">Initial value of the POSSUI_MONTAGEM property.</param>
        /// <param name="pERMITE_ENTREGA_FUTURA">Initial value of the PERMITE_ENTREGA_FUTURA property.</param>
        /// <param name="pOSSUI_GTIN">Initial value of the POSSUI_GTIN property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTOS CreatePRODUTOS(global::System.String pRODUTO, global::System.String cLASSIF_FISCAL, global::System.String tIPO_PRODUTO, global::System.String dESC_PRODUTO, global::System.String gRUPO_PRODUTO, global::System.String sUBGRUPO_PRODUTO, global::System.String cOLECAO, global::System.String gRADE, global::System.String dESC_PROD_NF, global::System.String lINHA, global::System.String gRIFFE, global::System.String uNIDADE, global::System.Boolean rEVENDA, global::System.Boolean sORTIMENTO_COR, global::System.String fABRICANTE, global::System.Boolean sORTIMENTO_TAMANHO, global::System.Boolean vARIA_PRECO_COR, global::System.Boolean vARIA_PRECO_TAM, global::System.String pONTEIRO_PRECO_TAM, global::System.Boolean vARIA_CUSTO_COR, global::System.Boolean pERTENCE_A_CONJUNTO, global::System.String tRIBUT_ICMS, global::System.String tRIBUT_ORIGEM, global::System.Boolean vARIA_CUSTO_TAM, global::System.Boolean iNATIVO, global::System.Boolean eNVIA_LOJA_VAREJO, global::System.Boolean eNVIA_LOJA_ATACADO, global::System.Boolean eNVIA_REPRESENTANTE, global::System.Boolean eNVIA_VAREJO_INTERNET, global::System.Boolean eNVIA_ATACADO_INTERNET, global::System.Boolean oP_POR_COR, global::System.Decimal pERC_COMISSAO, global::System.Byte aCEITA_ENCOMENDA, global::System.Int16 dIAS_GARANTIA_LOJA, global::System.Int16 dIAS_GARANTIA_FABRICANTE, global::System.Boolean pOSSUI_MONTAGEM, global::System.Boolean pERMITE_ENTREGA_FUTURA, global::System.Boolean pOSSUI_GTIN, global::System.Int32 iD_BELTARO)
        {
            // A fresh instance holds null in each string field, false in each Boolean and zero in
            // each numeric field. Each assignment below goes through the public setter rather than
            // the field, so for each of the 39 parameters the partial Changing and Changed hooks
            // run and both change reports are sent. No ObjectContext tracks the object yet, so the
            // tracked-key exception described at the key setters cannot occur inside this method.
            PRODUTOS pRODUTOS = new PRODUTOS();
            // PRODUTO is the only string here behind an equality guard. Because _PRODUTO starts as
            // null, passing null makes the test null != null false, so nothing runs and no
            // exception is raised, and the method returns an object whose key string is still
            // null. Any non-null value, the empty string included, differs from null and goes on
            // to SetValidValue.
            pRODUTOS.PRODUTO = pRODUTO;
            // From here on, every required string setter has no guard and passes isNullable false.
            // A null for CLASSIF_FISCAL or any later string parameter therefore reaches
            // SetValidValue and throws ConstraintException. The exception leaves this method
            // before the return, so the partly filled object never reaches the caller. The empty
            // string is not rejected and is stored as given.
            pRODUTOS.CLASSIF_FISCAL = cLASSIF_FISCAL;
            pRODUTOS.TIPO_PRODUTO = tIPO_PRODUTO;
            pRODUTOS.DESC_PRODUTO = dESC_PRODUTO;
            pRODUTOS.GRUPO_PRODUTO = gRUPO_PRODUTO;
            pRODUTOS.SUBGRUPO_PRODUTO = sUBGRUPO_PRODUTO;
            pRODUTOS.COLECAO = cOLECAO;
            pRODUTOS.GRADE = gRADE;
            pRODUTOS.DESC_PROD_NF = dESC_PROD_NF;
            pRODUTOS.LINHA = lINHA;
            pRODUTOS.GRIFFE = gRIFFE;
            pRODUTOS.UNIDADE = uNIDADE;
            // Boolean parameters cannot be null, and SetValidValue returns a Boolean unchanged, so
            // these assignments cannot throw. Many neighbouring parameters share a type, for
            // example rEVENDA and sORTIMENTO_COR are both Boolean. Swapping two of them at a call
            // site still compiles and silently stores each flag in the other's property. Because
            // false is both the default and a legal value, an unset flag and a flag set to false
            // look the same afterwards.
            pRODUTOS.REVENDA = rEVENDA;
            pRODUTOS.SORTIMENTO_COR = sORTIMENTO_COR;
            pRODUTOS.FABRICANTE = fABRICANTE;
            pRODUTOS.SORTIMENTO_TAMANHO = sORTIMENTO_TAMANHO;
            pRODUTOS.VARIA_PRECO_COR = vARIA_PRECO_COR;
            pRODUTOS.VARIA_PRECO_TAM = vARIA_PRECO_TAM;
            pRODUTOS.PONTEIRO_PRECO_TAM = pONTEIRO_PRECO_TAM;
            pRODUTOS.VARIA_CUSTO_COR = vARIA_CUSTO_COR;
            pRODUTOS.PERTENCE_A_CONJUNTO = pERTENCE_A_CONJUNTO;
            pRODUTOS.TRIBUT_ICMS = tRIBUT_ICMS;
            pRODUTOS.TRIBUT_ORIGEM = tRIBUT_ORIGEM;
            pRODUTOS.VARIA_CUSTO_TAM = vARIA_CUSTO_TAM;
            pRODUTOS.INATIVO = iNATIVO;
            pRODUTOS.ENVIA_LOJA_VAREJO = eNVIA_LOJA_VAREJO;
            pRODUTOS.ENVIA_LOJA_ATACADO = eNVIA_LOJA_ATACADO;
            pRODUTOS.ENVIA_REPRESENTANTE = eNVIA_REPRESENTANTE;
            pRODUTOS.ENVIA_VAREJO_INTERNET = eNVIA_VAREJO_INTERNET;
            pRODUTOS.ENVIA_ATACADO_INTERNET = eNVIA_ATACADO_INTERNET;
            pRODUTOS.OP_POR_COR = oP_POR_COR;
            // No range or scale is checked for PERC_COMISSAO in this class: -5m, 0m and 250.75m
            // are each stored exactly as passed. Any limit on this value has to be applied before
            // the call.
            pRODUTOS.PERC_COMISSAO = pERC_COMISSAO;
            // ACEITA_ENCOMENDA is a Byte, not a Boolean, so it can hold 0 to 255. A caller holding
            // an int must cast it, and in an unchecked context the cast wraps around: (byte)300
            // gives 44, because 300 - 256 = 44. The setter then stores 44 without complaint.
            pRODUTOS.ACEITA_ENCOMENDA = aCEITA_ENCOMENDA;
            // Both warranty counts are Int16, with range -32768 to 32767. An unchecked
            // (short)40000 becomes -25536, because 40000 - 65536 = -25536, and the setter stores
            // that number as given. Any range check has to happen before this call.
            pRODUTOS.DIAS_GARANTIA_LOJA = dIAS_GARANTIA_LOJA;
            pRODUTOS.DIAS_GARANTIA_FABRICANTE = dIAS_GARANTIA_FABRICANTE;
            pRODUTOS.POSSUI_MONTAGEM = pOSSUI_MONTAGEM;
            pRODUTOS.PERMITE_ENTREGA_FUTURA = pERMITE_ENTREGA_FUTURA;
            pRODUTOS.POSSUI_GTIN = pOSSUI_GTIN;
            // ID_BELTARO is assigned last, so any hook running before this line sees it as 0, the
            // Int32 default.
            pRODUTOS.ID_BELTARO = iD_BELTARO;
            // The returned object is detached. Nothing tracks it until it is added to an
            // ObjectContext, and every property without a parameter keeps its type default, which
            // is null for each nullable one. Passing 0 as the last argument leaves the ID_BELTARO
            // setter body unrun: the field already holds 0, the guard sees no change, and neither
            // key hook is called for that value.
            return pRODUTOS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Both PRODUTO and ID_BELTARO carry EntityKeyProperty=true, so the EntityKey is the pair
        /// of them. Two instances with the same PRODUTO but different ID_BELTARO are separate
        /// entities to the context. Attaching a second instance with a pair already in the context
        /// throws InvalidOperationException. These attributes must agree with the key declared in
        /// the StageOmniModel model.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            // Returns the stored reference as it is. The IsNullable=false rule is enforced only
            // inside the setter. So an instance made with new, or one whose key was passed to
            // CreatePRODUTOS as null, returns null here.
            get
            {
                return _PRODUTO;
            }
            set
            {
                // This is the same guard as on ID_BELTARO, because PRODUTO is a key member and
                // changing it on a tracked entity throws in ReportPropertyChanging. The test uses
                // string inequality, which is ordinal and case-sensitive. So "ab" replacing "AB"
                // counts as a change and throws on a tracked entity, even where the two strings
                // would compare equal elsewhere.
                if (_PRODUTO != value)
                {
                    // This hook runs before the change tracker is told and before the field moves.
                    // An implementation in another part of this partial class can therefore still
                    // read the old key from _PRODUTO, and it can block the change by throwing.
                    // With no implementation, the call does nothing and its argument is not
                    // evaluated.
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    // With isNullable false, SetValidValue throws ConstraintException for null.
                    // Replacing a non-null key with null passes the guard and reaches this line
                    // after ReportPropertyChanging has already run. It then throws, the field
                    // keeps its old value, and neither ReportPropertyChanged nor OnPRODUTOChanged
                    // runs.
                    _PRODUTO = StructuralObject.SetValidValue(value, false, "PRODUTO");
                    ReportPropertyChanged("PRODUTO");
                    // This hook runs after ReportPropertyChanged, so PropertyChanged subscribers
                    // have already seen the new key before it starts. It takes no argument and
                    // reads the new value from the field or the property.
                    OnPRODUTOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first key member. Writing it directly skips the guard, both hooks,
        /// the null check and both change reports, so the change tracker is never told of the new
        /// value.
        /// </summary>
        private global::System.String _PRODUTO;
        /// <summary>
        /// These partial method signatures let another file of this partial class react to changes.
        /// The Changing hook receives the incoming value while the field still holds the old one,
        /// and the Changed hook receives nothing. Both return void, so neither can substitute a
        /// different value. A Changing hook can only refuse a value by throwing.
        /// </summary>
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// A nullable string setter with no equality guard. Every assignment, even of the string
        /// already stored, runs both hooks and sends both change reports. Passing isNullable true
        /// lets SetValidValue accept null, so null and the empty string can both be stored, and
        /// they remain different values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_PRECO
        {
            get
            {
                return _CODIGO_PRECO;
            }
            set
            {
                OnCODIGO_PRECOChanging(value);
                ReportPropertyChanging("CODIGO_PRECO");
                _CODIGO_PRECO = StructuralObject.SetValidValue(value, true, "CODIGO_PRECO");
                ReportPropertyChanged("CODIGO_PRECO");
                OnCODIGO_PRECOChanged();
            }
        }
        private global::System.String _CODIGO_PRECO;
        partial void OnCODIGO_PRECOChanging(global::System.String value);
        partial void OnCODIGO_PRECOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                // If OnMATERIALChanging throws, the exception leaves the setter before
                // ReportPropertyChanging runs. The change tracker is not told and the field is
                // untouched. This is the only step where a hook can refuse a value without any
                // change report having been sent.
                OnMATERIALChanging(value);
                ReportPropertyChanging("MATERIAL");
                _MATERIAL = StructuralObject.SetValidValue(value, true, "MATERIAL");
                ReportPropertyChanged("MATERIAL");
                // OnMATERIALChanged is the last step, after the field holds the new value and
                // listeners have been notified. A throw from here still reaches the caller, but
                // the new value stays stored and reported.
                OnMATERIALChanged();
            }
        }
        private global::System.String _MATERIAL;
        partial void OnMATERIALChanging(global::System.String value);
        partial void OnMATERIALChanged();
    
        /// <summary>
        /// The setter stores the string exactly as passed: this class does no trimming, no change
        /// of case and no length check. So "A1" and "A1 " are kept as two different values, and the
        /// string equality test used by the key guard would also treat them as different.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PERIODO_PCP
        {
            get
            {
                return _PERIODO_PCP;
            }
            set
            {
                OnPERIODO_PCPChanging(value);
                ReportPropertyChanging("PERIODO_PCP");
                _PERIODO_PCP = StructuralObject.SetValidValue(value, true, "PERIODO_PCP");
                ReportPropertyChanged("PERIODO_PCP");
                OnPERIODO_PCPChanged();
            }
        }
        private global::System.String _PERIODO_PCP;
        partial void OnPERIODO_PCPChanging(global::System.String value);
        partial void OnPERIODO_PCPChanged();
    
        /// <summary>
        /// No setter in this class reads another property. TABELA_OPERACOES and FATOR_OPERACOES
        /// below are set separately, and either can be filled while the other is null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TABELA_OPERACOES
        {
            get
            {
                return _TABELA_OPERACOES;
            }
            set
            {
                OnTABELA_OPERACOESChanging(value);
                ReportPropertyChanging("TABELA_OPERACOES");
                _TABELA_OPERACOES = StructuralObject.SetValidValue(value, true, "TABELA_OPERACOES");
                ReportPropertyChanged("TABELA_OPERACOES");
                OnTABELA_OPERACOESChanged();
            }
        }
        private global::System.String _TABELA_OPERACOES;
        partial void OnTABELA_OPERACOESChanging(global::System.String value);
        partial void OnTABELA_OPERACOESChanged();
    
        /// <summary>
        /// A nullable decimal uses the SetValidValue overload with no isNullable flag, because
        /// Nullable&lt;decimal&gt; already carries the empty case, and any value passes. null and
        /// 0m are different states: HasValue is false for the first and true for the second.
        /// GetValueOrDefault() returns 0m for both.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FATOR_OPERACOES
        {
            get
            {
                return _FATOR_OPERACOES;
            }
            set
            {
                OnFATOR_OPERACOESChanging(value);
                ReportPropertyChanging("FATOR_OPERACOES");
                _FATOR_OPERACOES = StructuralObject.SetValidValue(value, "FATOR_OPERACOES");
                ReportPropertyChanged("FATOR_OPERACOES");
                OnFATOR_OPERACOESChanged();
            }
        }
        private Nullable<global::System.Decimal> _FATOR_OPERACOES;
        partial void OnFATOR_OPERACOESChanging(Nullable<global::System.Decimal> value);
        partial void OnFATOR_OPERACOESChanged();
    
        /// <summary>
        /// The first required string that has no guard. OnCLASSIF_FISCALChanging runs before the
        /// null check inside SetValidValue, so it can be handed null. An implementation of that
        /// hook cannot assume a non-null argument.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                OnCLASSIF_FISCALChanging(value);
                ReportPropertyChanging("CLASSIF_FISCAL");
                // For null this call throws ConstraintException. By that point the Changing hook
                // and ReportPropertyChanging have already run, but the field keeps its old value
                // and both Changed steps are skipped.
                _CLASSIF_FISCAL = StructuralObject.SetValidValue(value, false, "CLASSIF_FISCAL");
                ReportPropertyChanged("CLASSIF_FISCAL");
                OnCLASSIF_FISCALChanged();
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        partial void OnCLASSIF_FISCALChanging(global::System.String value);
        partial void OnCLASSIF_FISCALChanged();
    
        /// <summary>
        /// Required only in the sense of not null. The empty string and a string of spaces both
        /// pass SetValidValue, so assigning "" stores an empty TIPO_PRODUTO, while assigning null
        /// throws.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_PRODUTO
        {
            get
            {
                return _TIPO_PRODUTO;
            }
            set
            {
                OnTIPO_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_PRODUTO");
                _TIPO_PRODUTO = StructuralObject.SetValidValue(value, false, "TIPO_PRODUTO");
                ReportPropertyChanged("TIPO_PRODUTO");
                OnTIPO_PRODUTOChanged();
            }
        }
        private global::System.String _TIPO_PRODUTO;
        partial void OnTIPO_PRODUTOChanging(global::System.String value);
        partial void OnTIPO_PRODUTOChanged();
    
        /// <summary>
        /// The only difference from the required string setters around it is the true passed to
        /// SetValidValue. That flag alone decides whether null is stored or throws, and the
        /// IsNullable value on the attribute above should agree with it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TABELA_MEDIDAS
        {
            get
            {
                return _TABELA_MEDIDAS;
            }
            set
            {
                OnTABELA_MEDIDASChanging(value);
                ReportPropertyChanging("TABELA_MEDIDAS");
                _TABELA_MEDIDAS = StructuralObject.SetValidValue(value, true, "TABELA_MEDIDAS");
                ReportPropertyChanged("TABELA_MEDIDAS");
                OnTABELA_MEDIDASChanged();
            }
        }
        private global::System.String _TABELA_MEDIDAS;
        partial void OnTABELA_MEDIDASChanging(global::System.String value);
        partial void OnTABELA_MEDIDASChanged();
    
        /// <summary>
        /// DESC_PRODUTO and DESC_PROD_NF are separate required strings with their own fields.
        /// Setting one never copies into the other, so each has to be assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PRODUTO
        {
            get
            {
                return _DESC_PRODUTO;
            }
            set
            {
                OnDESC_PRODUTOChanging(value);
                ReportPropertyChanging("DESC_PRODUTO");
                _DESC_PRODUTO = StructuralObject.SetValidValue(value, false, "DESC_PRODUTO");
                ReportPropertyChanged("DESC_PRODUTO");
                OnDESC_PRODUTOChanged();
            }
        }
        private global::System.String _DESC_PRODUTO;
        partial void OnDESC_PRODUTOChanging(global::System.String value);
        partial void OnDESC_PRODUTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRUPO_PRODUTO
        {
            get
            {
                return _GRUPO_PRODUTO;
            }
            set
            {
                OnGRUPO_PRODUTOChanging(value);
                ReportPropertyChanging("GRUPO_PRODUTO");
                _GRUPO_PRODUTO = StructuralObject.SetValidValue(value, false, "GRUPO_PRODUTO");
                ReportPropertyChanged("GRUPO_PRODUTO");
                OnGRUPO_PRODUTOChanged();
            }
        }
        private global::System.String _GRUPO_PRODUTO;
        partial void OnGRUPO_PRODUTOChanging(global::System.String value);
        partial void OnGRUPO_PRODUTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String SUBGRUPO_PRODUTO
        {
            get
            {
                return _SUBGRUPO_PRODUTO;
            }
            set
            {
                OnSUBGRUPO_PRODUTOChanging(value);
                ReportPropertyChanging("SUBGRUPO_PRODUTO");
                _SUBGRUPO_PRODUTO = StructuralObject.SetValidValue(value, false, "SUBGRUPO_PRODUTO");
                ReportPropertyChanged("SUBGRUPO_PRODUTO");
                OnSUBGRUPO_PRODUTOChanged();
            }
        }
        private global::System.String _SUBGRUPO_PRODUTO;
        partial void OnSUBGRUPO_PRODUTOChanging(global::System.String value);
        partial void OnSUBGRUPO_PRODUTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COLECAO
        {
            get
            {
                return _COLECAO;
            }
            set
            {
                OnCOLECAOChanging(value);
                ReportPropertyChanging("COLECAO");
                _COLECAO = StructuralObject.SetValidValue(value, false, "COLECAO");
                ReportPropertyChanged("COLECAO");
                OnCOLECAOChanged();
            }
        }
        private global::System.String _COLECAO;
        partial void OnCOLECAOChanging(global::System.String value);
        partial void OnCOLECAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRADE
        {
            get
            {
                return _GRADE;
            }
            set
            {
                OnGRADEChanging(value);
                ReportPropertyChanging("GRADE");
                _GRADE = StructuralObject.SetValidValue(value, false, "GRADE");
                ReportPropertyChanged("GRADE");
                OnGRADEChanged();
            }
        }
        private global::System.String _GRADE;
        partial void OnGRADEChanging(global::System.String value);
        partial void OnGRADEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PROD_NF
        {
            get
            {
                return _DESC_PROD_NF;
            }
            set
            {
                OnDESC_PROD_NFChanging(value);
                ReportPropertyChanging("DESC_PROD_NF");
                _DESC_PROD_NF = StructuralObject.SetValidValue(value, false, "DESC_PROD_NF");
                ReportPropertyChanged("DESC_PROD_NF");
                OnDESC_PROD_NFChanged();
            }
        }
        private global::System.String _DESC_PROD_NF;
        partial void OnDESC_PROD_NFChanging(global::System.String value);
        partial void OnDESC_PROD_NFChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LINHA
        {
            get
            {
                return _LINHA;
            }
            set
            {
                OnLINHAChanging(value);
                ReportPropertyChanging("LINHA");
                _LINHA = StructuralObject.SetValidValue(value, false, "LINHA");
                ReportPropertyChanged("LINHA");
                OnLINHAChanged();
            }
        }
        private global::System.String _LINHA;
        partial void OnLINHAChanging(global::System.String value);
        partial void OnLINHAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String GRIFFE
        {
            get
            {
                return _GRIFFE;
            }
            set
            {
                OnGRIFFEChanging(value);
                ReportPropertyChanging("GRIFFE");
                _GRIFFE = StructuralObject.SetValidValue(value, false, "GRIFFE");
                ReportPropertyChanged("GRIFFE");
                OnGRIFFEChanged();
            }
        }
        private global::System.String _GRIFFE;
        partial void OnGRIFFEChanging(global::System.String value);
        partial void OnGRIFFEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CARTELA
        {
            get
            {
                return _CARTELA;
            }
            set
            {
                OnCARTELAChanging(value);
                ReportPropertyChanging("CARTELA");
                _CARTELA = StructuralObject.SetValidValue(value, true, "CARTELA");
                ReportPropertyChanged("CARTELA");
                OnCARTELAChanged();
            }
        }
        private global::System.String _CARTELA;
        partial void OnCARTELAChanging(global::System.String value);
        partial void OnCARTELAChanged();
    
        /// <summary>
        /// CreatePRODUTOS always assigns UNIDADE, so an instance made by it cannot hold null here.
        /// An instance made with new, or produced by a serializer that never set the property,
        /// still returns null until something assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                OnUNIDADEChanging(value);
                ReportPropertyChanging("UNIDADE");
                _UNIDADE = StructuralObject.SetValidValue(value, false, "UNIDADE");
                ReportPropertyChanged("UNIDADE");
                OnUNIDADEChanged();
            }
        }
        private global::System.String _UNIDADE;
        partial void OnUNIDADEChanging(global::System.String value);
        partial void OnUNIDADEChanged();
    
        /// <summary>
        /// Decimal keeps the scale it was given, and nothing here normalises it. 1.50m and 1.5m
        /// compare equal, but they are stored as passed and print as "1.50" and "1.5". A null PESO
        /// stays null rather than becoming zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                OnPESOChanging(value);
                ReportPropertyChanging("PESO");
                _PESO = StructuralObject.SetValidValue(value, "PESO");
                ReportPropertyChanged("PESO");
                OnPESOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PESO;
        partial void OnPESOChanging(Nullable<global::System.Decimal> value);
        partial void OnPESOChanged();
    
        /// <summary>
        /// SetValidValue returns a Boolean argument unchanged, so this call cannot fail. With no
        /// equality guard, assigning true when REVENDA is already true still runs both hooks and
        /// sends both change reports.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean REVENDA
        {
            get
            {
                return _REVENDA;
            }
            set
            {
                OnREVENDAChanging(value);
                ReportPropertyChanging("REVENDA");
                _REVENDA = StructuralObject.SetValidValue(value, "REVENDA");
                ReportPropertyChanged("REVENDA");
                OnREVENDAChanged();
            }
        }
        private global::System.Boolean _REVENDA;
        partial void OnREVENDAChanging(global::System.Boolean value);
        partial void OnREVENDAChanged();
    
        /// <summary>
        /// REFER_FABRICANTE may be null while the required FABRICANTE further down holds a value.
        /// No setter checks one against the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REFER_FABRICANTE
        {
            get
            {
                return _REFER_FABRICANTE;
            }
            set
            {
                OnREFER_FABRICANTEChanging(value);
                ReportPropertyChanging("REFER_FABRICANTE");
                _REFER_FABRICANTE = StructuralObject.SetValidValue(value, true, "REFER_FABRICANTE");
                ReportPropertyChanged("REFER_FABRICANTE");
                OnREFER_FABRICANTEChanged();
            }
        }
        private global::System.String _REFER_FABRICANTE;
        partial void OnREFER_FABRICANTEChanging(global::System.String value);
        partial void OnREFER_FABRICANTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODELAGEM
        {
            get
            {
                return _MODELAGEM;
            }
            set
            {
                OnMODELAGEMChanging(value);
                ReportPropertyChanging("MODELAGEM");
                _MODELAGEM = StructuralObject.SetValidValue(value, true, "MODELAGEM");
                ReportPropertyChanged("MODELAGEM");
                OnMODELAGEMChanged();
            }
        }
        private global::System.String _MODELAGEM;
        partial void OnMODELAGEMChanging(global::System.String value);
        partial void OnMODELAGEMChanged();
    
        /// <summary>
        /// SORTIMENTO_COR and SORTIMENTO_TAMANHO are independent required flags. Neither setter
        /// reads or changes any other property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SORTIMENTO_COR
        {
            get
            {
                return _SORTIMENTO_COR;
            }
            set
            {
                OnSORTIMENTO_CORChanging(value);
                ReportPropertyChanging("SORTIMENTO_COR");
                _SORTIMENTO_COR = StructuralObject.SetValidValue(value, "SORTIMENTO_COR");
                ReportPropertyChanged("SORTIMENTO_COR");
                OnSORTIMENTO_CORChanged();
            }
        }
        private global::System.Boolean _SORTIMENTO_COR;
        partial void OnSORTIMENTO_CORChanging(global::System.Boolean value);
        partial void OnSORTIMENTO_CORChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FABRICANTE
        {
            get
            {
                return _FABRICANTE;
            }
            set
            {
                OnFABRICANTEChanging(value);
                ReportPropertyChanging("FABRICANTE");
                _FABRICANTE = StructuralObject.SetValidValue(value, false, "FABRICANTE");
                ReportPropertyChanged("FABRICANTE");
                OnFABRICANTEChanged();
            }
        }
        private global::System.String _FABRICANTE;
        partial void OnFABRICANTEChanging(global::System.String value);
        partial void OnFABRICANTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean SORTIMENTO_TAMANHO
        {
            get
            {
                return _SORTIMENTO_TAMANHO;
            }
            set
            {
                OnSORTIMENTO_TAMANHOChanging(value);
                ReportPropertyChanging("SORTIMENTO_TAMANHO");
                _SORTIMENTO_TAMANHO = StructuralObject.SetValidValue(value, "SORTIMENTO_TAMANHO");
                ReportPropertyChanged("SORTIMENTO_TAMANHO");
                OnSORTIMENTO_TAMANHOChanged();
            }
        }
        private global::System.Boolean _SORTIMENTO_TAMANHO;
        partial void OnSORTIMENTO_TAMANHOChanging(global::System.Boolean value);
        partial void OnSORTIMENTO_TAMANHOChanged();
    
        /// <summary>
        /// The four VARIA_ flags, price and cost by COR and by TAM, are independent Booleans. No
        /// setter reads another, so all 2 x 2 x 2 x 2 = 16 combinations are accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_PRECO_COR
        {
            get
            {
                return _VARIA_PRECO_COR;
            }
            set
            {
                OnVARIA_PRECO_CORChanging(value);
                ReportPropertyChanging("VARIA_PRECO_COR");
                _VARIA_PRECO_COR = StructuralObject.SetValidValue(value, "VARIA_PRECO_COR");
                ReportPropertyChanged("VARIA_PRECO_COR");
                OnVARIA_PRECO_CORChanged();
            }
        }
        private global::System.Boolean _VARIA_PRECO_COR;
        partial void OnVARIA_PRECO_CORChanging(global::System.Boolean value);
        partial void OnVARIA_PRECO_CORChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_PRECO_TAM
        {
            get
            {
                return _VARIA_PRECO_TAM;
            }
            set
            {
                OnVARIA_PRECO_TAMChanging(value);
                ReportPropertyChanging("VARIA_PRECO_TAM");
                _VARIA_PRECO_TAM = StructuralObject.SetValidValue(value, "VARIA_PRECO_TAM");
                ReportPropertyChanged("VARIA_PRECO_TAM");
                OnVARIA_PRECO_TAMChanged();
            }
        }
        private global::System.Boolean _VARIA_PRECO_TAM;
        partial void OnVARIA_PRECO_TAMChanging(global::System.Boolean value);
        partial void OnVARIA_PRECO_TAMChanged();
    
        /// <summary>
        /// A required string placed among the Boolean flags, in both the property order and the
        /// factory's parameter list. Like the other required strings, it rejects only null and
        /// keeps any other text as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PONTEIRO_PRECO_TAM
        {
            get
            {
                return _PONTEIRO_PRECO_TAM;
            }
            set
            {
                OnPONTEIRO_PRECO_TAMChanging(value);
                ReportPropertyChanging("PONTEIRO_PRECO_TAM");
                _PONTEIRO_PRECO_TAM = StructuralObject.SetValidValue(value, false, "PONTEIRO_PRECO_TAM");
                ReportPropertyChanged("PONTEIRO_PRECO_TAM");
                OnPONTEIRO_PRECO_TAMChanged();
            }
        }
        private global::System.String _PONTEIRO_PRECO_TAM;
        partial void OnPONTEIRO_PRECO_TAMChanging(global::System.String value);
        partial void OnPONTEIRO_PRECO_TAMChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_CUSTO_COR
        {
            get
            {
                return _VARIA_CUSTO_COR;
            }
            set
            {
                OnVARIA_CUSTO_CORChanging(value);
                ReportPropertyChanging("VARIA_CUSTO_COR");
                _VARIA_CUSTO_COR = StructuralObject.SetValidValue(value, "VARIA_CUSTO_COR");
                ReportPropertyChanged("VARIA_CUSTO_COR");
                OnVARIA_CUSTO_CORChanged();
            }
        }
        private global::System.Boolean _VARIA_CUSTO_COR;
        partial void OnVARIA_CUSTO_CORChanging(global::System.Boolean value);
        partial void OnVARIA_CUSTO_CORChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERTENCE_A_CONJUNTO
        {
            get
            {
                return _PERTENCE_A_CONJUNTO;
            }
            set
            {
                OnPERTENCE_A_CONJUNTOChanging(value);
                ReportPropertyChanging("PERTENCE_A_CONJUNTO");
                _PERTENCE_A_CONJUNTO = StructuralObject.SetValidValue(value, "PERTENCE_A_CONJUNTO");
                ReportPropertyChanged("PERTENCE_A_CONJUNTO");
                OnPERTENCE_A_CONJUNTOChanged();
            }
        }
        private global::System.Boolean _PERTENCE_A_CONJUNTO;
        partial void OnPERTENCE_A_CONJUNTOChanging(global::System.Boolean value);
        partial void OnPERTENCE_A_CONJUNTOChanged();
    
        /// <summary>
        /// TRIBUT_ICMS and TRIBUT_ORIGEM accept any non-null text, and nothing here checks codes
        /// against a list. "0" and "00" are stored as two different values, and code that compares
        /// them as strings will not match one against the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ICMS
        {
            get
            {
                return _TRIBUT_ICMS;
            }
            set
            {
                OnTRIBUT_ICMSChanging(value);
                ReportPropertyChanging("TRIBUT_ICMS");
                _TRIBUT_ICMS = StructuralObject.SetValidValue(value, false, "TRIBUT_ICMS");
                ReportPropertyChanged("TRIBUT_ICMS");
                OnTRIBUT_ICMSChanged();
            }
        }
        private global::System.String _TRIBUT_ICMS;
        partial void OnTRIBUT_ICMSChanging(global::System.String value);
        partial void OnTRIBUT_ICMSChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                OnTRIBUT_ORIGEMChanging(value);
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = StructuralObject.SetValidValue(value, false, "TRIBUT_ORIGEM");
                ReportPropertyChanged("TRIBUT_ORIGEM");
                OnTRIBUT_ORIGEMChanged();
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        partial void OnTRIBUT_ORIGEMChanging(global::System.String value);
        partial void OnTRIBUT_ORIGEMChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VARIA_CUSTO_TAM
        {
            get
            {
                return _VARIA_CUSTO_TAM;
            }
            set
            {
                OnVARIA_CUSTO_TAMChanging(value);
                ReportPropertyChanging("VARIA_CUSTO_TAM");
                _VARIA_CUSTO_TAM = StructuralObject.SetValidValue(value, "VARIA_CUSTO_TAM");
                ReportPropertyChanged("VARIA_CUSTO_TAM");
                OnVARIA_CUSTO_TAMChanged();
            }
        }
        private global::System.Boolean _VARIA_CUSTO_TAM;
        partial void OnVARIA_CUSTO_TAMChanging(global::System.Boolean value);
        partial void OnVARIA_CUSTO_TAMChanged();
    
        /// <summary>
        /// First of four nullable decimals numbered 1 to 4, each with its own field and setter.
        /// Setting CUSTO_REPOSICAO2 leaves 1, 3 and 4 as they were. There is no indexed access, so
        /// code that loops over them has to name each property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO1
        {
            get
            {
                return _CUSTO_REPOSICAO1;
            }
            set
            {
                OnCUSTO_REPOSICAO1Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO1");
                _CUSTO_REPOSICAO1 = StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO1");
                ReportPropertyChanged("CUSTO_REPOSICAO1");
                OnCUSTO_REPOSICAO1Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO1;
        partial void OnCUSTO_REPOSICAO1Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO2
        {
            get
            {
                return _CUSTO_REPOSICAO2;
            }
            set
            {
                OnCUSTO_REPOSICAO2Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO2");
                _CUSTO_REPOSICAO2 = StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO2");
                ReportPropertyChanged("CUSTO_REPOSICAO2");
                OnCUSTO_REPOSICAO2Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO2;
        partial void OnCUSTO_REPOSICAO2Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO2Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO3
        {
            get
            {
                return _CUSTO_REPOSICAO3;
            }
            set
            {
                OnCUSTO_REPOSICAO3Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO3");
                _CUSTO_REPOSICAO3 = StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO3");
                ReportPropertyChanged("CUSTO_REPOSICAO3");
                OnCUSTO_REPOSICAO3Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO3;
        partial void OnCUSTO_REPOSICAO3Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO3Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO4
        {
            get
            {
                return _CUSTO_REPOSICAO4;
            }
            set
            {
                OnCUSTO_REPOSICAO4Changing(value);
                ReportPropertyChanging("CUSTO_REPOSICAO4");
                _CUSTO_REPOSICAO4 = StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO4");
                ReportPropertyChanged("CUSTO_REPOSICAO4");
                OnCUSTO_REPOSICAO4Changed();
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO4;
        partial void OnCUSTO_REPOSICAO4Changing(Nullable<global::System.Decimal> value);
        partial void OnCUSTO_REPOSICAO4Changed();
    
        /// <summary>
        /// A nullable DateTime is stored as passed: nothing in this setter changes its Kind or
        /// converts time zones. null means no date, and is distinct from DateTime.MinValue.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DATA_REPOSICAO = StructuralObject.SetValidValue(value, "DATA_REPOSICAO");
                ReportPropertyChanged("DATA_REPOSICAO");
                OnDATA_REPOSICAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_REPOSICAO;
        partial void OnDATA_REPOSICAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_REPOSICAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ESTILISTA
        {
            get
            {
                return _ESTILISTA;
            }
            set
            {
                OnESTILISTAChanging(value);
                ReportPropertyChanging("ESTILISTA");
                _ESTILISTA = StructuralObject.SetValidValue(value, true, "ESTILISTA");
                ReportPropertyChanged("ESTILISTA");
                OnESTILISTAChanged();
            }
        }
        private global::System.String _ESTILISTA;
        partial void OnESTILISTAChanging(global::System.String value);
        partial void OnESTILISTAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODELISTA
        {
            get
            {
                return _MODELISTA;
            }
            set
            {
                OnMODELISTAChanging(value);
                ReportPropertyChanging("MODELISTA");
                _MODELISTA = StructuralObject.SetValidValue(value, true, "MODELISTA");
                ReportPropertyChanged("MODELISTA");
                OnMODELISTAChanged();
            }
        }
        private global::System.String _MODELISTA;
        partial void OnMODELISTAChanging(global::System.String value);
        partial void OnMODELISTAChanged();
    
        /// <summary>
        /// A nullable int. null and 0 are different states, so code that reads this value must
        /// choose how to treat a missing size, for example by calling GetValueOrDefault() to get 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TAMANHO_BASE
        {
            get
            {
                return _TAMANHO_BASE;
            }
            set
            {
                OnTAMANHO_BASEChanging(value);
                ReportPropertyChanging("TAMANHO_BASE");
                _TAMANHO_BASE = StructuralObject.SetValidValue(value, "TAMANHO_BASE");
                ReportPropertyChanged("TAMANHO_BASE");
                OnTAMANHO_BASEChanged();
            }
        }
        private Nullable<global::System.Int32> _TAMANHO_BASE;
        partial void OnTAMANHO_BASEChanging(Nullable<global::System.Int32> value);
        partial void OnTAMANHO_BASEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> GIRO_ENTREGA
        {
            get
            {
                return _GIRO_ENTREGA;
            }
            set
            {
                OnGIRO_ENTREGAChanging(value);
                ReportPropertyChanging("GIRO_ENTREGA");
                _GIRO_ENTREGA = StructuralObject.SetValidValue(value, "GIRO_ENTREGA");
                ReportPropertyChanged("GIRO_ENTREGA");
                OnGIRO_ENTREGAChanged();
            }
        }
        private Nullable<global::System.Int32> _GIRO_ENTREGA;
        partial void OnGIRO_ENTREGAChanging(Nullable<global::System.Int32> value);
        partial void OnGIRO_ENTREGAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // GetValidValue hands back a copy of the stored array. Changing the bytes of the
                // returned array leaves the entity unchanged and sends no change report. To change
                // the value, assign a whole new array through the setter.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // SetValidValue with isNullable true accepts null, so TIMESTAMP can be cleared.
                // Like the other setters, there is no equality guard, so assigning an array with
                // the same bytes still sends both change reports.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// INATIVO is stored as a plain flag. Nothing in this class reads it or hides inactive
        /// products, so any filtering on it has to be done by the code that queries products.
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
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// The five ENVIA_ flags are independent required Booleans, giving 2^5 = 32 possible
        /// combinations, and all of them are accepted. Each is a parameter of CreatePRODUTOS, and
        /// each defaults to false on an instance made with new.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_VAREJO
        {
            get
            {
                return _ENVIA_LOJA_VAREJO;
            }
            set
            {
                OnENVIA_LOJA_VAREJOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_VAREJO");
                _ENVIA_LOJA_VAREJO = StructuralObject.SetValidValue(value, "ENVIA_LOJA_VAREJO");
                ReportPropertyChanged("ENVIA_LOJA_VAREJO");
                OnENVIA_LOJA_VAREJOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_VAREJO;
        partial void OnENVIA_LOJA_VAREJOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_VAREJOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_LOJA_ATACADO
        {
            get
            {
                return _ENVIA_LOJA_ATACADO;
            }
            set
            {
                OnENVIA_LOJA_ATACADOChanging(value);
                ReportPropertyChanging("ENVIA_LOJA_ATACADO");
                _ENVIA_LOJA_ATACADO = StructuralObject.SetValidValue(value, "ENVIA_LOJA_ATACADO");
                ReportPropertyChanged("ENVIA_LOJA_ATACADO");
                OnENVIA_LOJA_ATACADOChanged();
            }
        }
        private global::System.Boolean _ENVIA_LOJA_ATACADO;
        partial void OnENVIA_LOJA_ATACADOChanging(global::System.Boolean value);
        partial void OnENVIA_LOJA_ATACADOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_REPRESENTANTE
        {
            get
            {
                return _ENVIA_REPRESENTANTE;
            }
            set
            {
                OnENVIA_REPRESENTANTEChanging(value);
                ReportPropertyChanging("ENVIA_REPRESENTANTE");
                _ENVIA_REPRESENTANTE = StructuralObject.SetValidValue(value, "ENVIA_REPRESENTANTE");
                ReportPropertyChanged("ENVIA_REPRESENTANTE");
                OnENVIA_REPRESENTANTEChanged();
            }
        }
        private global::System.Boolean _ENVIA_REPRESENTANTE;
        partial void OnENVIA_REPRESENTANTEChanging(global::System.Boolean value);
        partial void OnENVIA_REPRESENTANTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_VAREJO_INTERNET
        {
            get
            {
                return _ENVIA_VAREJO_INTERNET;
            }
            set
            {
                OnENVIA_VAREJO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_VAREJO_INTERNET");
                _ENVIA_VAREJO_INTERNET = StructuralObject.SetValidValue(value, "ENVIA_VAREJO_INTERNET");
                ReportPropertyChanged("ENVIA_VAREJO_INTERNET");
                OnENVIA_VAREJO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_VAREJO_INTERNET;
        partial void OnENVIA_VAREJO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_VAREJO_INTERNETChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_ATACADO_INTERNET
        {
            get
            {
                return _ENVIA_ATACADO_INTERNET;
            }
            set
            {
                OnENVIA_ATACADO_INTERNETChanging(value);
                ReportPropertyChanging("ENVIA_ATACADO_INTERNET");
                _ENVIA_ATACADO_INTERNET = StructuralObject.SetValidValue(value, "ENVIA_ATACADO_INTERNET");
                ReportPropertyChanged("ENVIA_ATACADO_INTERNET");
                OnENVIA_ATACADO_INTERNETChanged();
            }
        }
        private global::System.Boolean _ENVIA_ATACADO_INTERNET;
        partial void OnENVIA_ATACADO_INTERNETChanging(global::System.Boolean value);
        partial void OnENVIA_ATACADO_INTERNETChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MODELO
        {
            get
            {
                return _MODELO;
            }
            set
            {
                OnMODELOChanging(value);
                ReportPropertyChanging("MODELO");
                _MODELO = StructuralObject.SetValidValue(value, true, "MODELO");
                ReportPropertyChanged("MODELO");
                OnMODELOChanged();
            }
        }
        private global::System.String _MODELO;
        partial void OnMODELOChanging(global::System.String value);
        partial void OnMODELOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = StructuralObject.SetValidValue(value, true, "REDE_LOJAS");
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private global::System.String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(global::System.String value);
        partial void OnREDE_LOJASChanged();
    
        /// <summary>
        /// null and DateTime.MinValue are different states here. A product with no transfer date
        /// returns null, not a minimum date, and a comparison such as DATA_PARA_TRANSFERENCIA &lt;
        /// today is false when the value is null.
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
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FABRICANTE_ICMS_ABATER
        {
            get
            {
                return _FABRICANTE_ICMS_ABATER;
            }
            set
            {
                OnFABRICANTE_ICMS_ABATERChanging(value);
                ReportPropertyChanging("FABRICANTE_ICMS_ABATER");
                _FABRICANTE_ICMS_ABATER = StructuralObject.SetValidValue(value, "FABRICANTE_ICMS_ABATER");
                ReportPropertyChanged("FABRICANTE_ICMS_ABATER");
                OnFABRICANTE_ICMS_ABATERChanged();
            }
        }
        private Nullable<global::System.Decimal> _FABRICANTE_ICMS_ABATER;
        partial void OnFABRICANTE_ICMS_ABATERChanging(Nullable<global::System.Decimal> value);
        partial void OnFABRICANTE_ICMS_ABATERChanged();
    
        /// <summary>
        /// A nullable int stored as given. Negative numbers are not rejected here, so -30 is kept
        /// exactly like 30.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> FABRICANTE_PRAZO_PGTO
        {
            get
            {
                return _FABRICANTE_PRAZO_PGTO;
            }
            set
            {
                OnFABRICANTE_PRAZO_PGTOChanging(value);
                ReportPropertyChanging("FABRICANTE_PRAZO_PGTO");
                _FABRICANTE_PRAZO_PGTO = StructuralObject.SetValidValue(value, "FABRICANTE_PRAZO_PGTO");
                ReportPropertyChanged("FABRICANTE_PRAZO_PGTO");
                OnFABRICANTE_PRAZO_PGTOChanged();
            }
        }
        private Nullable<global::System.Int32> _FABRICANTE_PRAZO_PGTO;
        partial void OnFABRICANTE_PRAZO_PGTOChanging(Nullable<global::System.Int32> value);
        partial void OnFABRICANTE_PRAZO_PGTOChanged();
    
        /// <summary>
        /// No scaling is applied to these nullable decimals. 0.05m and 5m are stored as different
        /// numbers, and how they are interpreted is left to the code that reads them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXA_JUROS_DEFLACIONAR
        {
            get
            {
                return _TAXA_JUROS_DEFLACIONAR;
            }
            set
            {
                OnTAXA_JUROS_DEFLACIONARChanging(value);
                ReportPropertyChanging("TAXA_JUROS_DEFLACIONAR");
                _TAXA_JUROS_DEFLACIONAR = StructuralObject.SetValidValue(value, "TAXA_JUROS_DEFLACIONAR");
                ReportPropertyChanged("TAXA_JUROS_DEFLACIONAR");
                OnTAXA_JUROS_DEFLACIONARChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXA_JUROS_DEFLACIONAR;
        partial void OnTAXA_JUROS_DEFLACIONARChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXA_JUROS_DEFLACIONARChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TAXAS_IMPOSTOS_APLICAR
        {
            get
            {
                return _TAXAS_IMPOSTOS_APLICAR;
            }
            set
            {
                OnTAXAS_IMPOSTOS_APLICARChanging(value);
                ReportPropertyChanging("TAXAS_IMPOSTOS_APLICAR");
                _TAXAS_IMPOSTOS_APLICAR = StructuralObject.SetValidValue(value, "TAXAS_IMPOSTOS_APLICAR");
                ReportPropertyChanged("TAXAS_IMPOSTOS_APLICAR");
                OnTAXAS_IMPOSTOS_APLICARChanged();
            }
        }
        private Nullable<global::System.Decimal> _TAXAS_IMPOSTOS_APLICAR;
        partial void OnTAXAS_IMPOSTOS_APLICARChanging(Nullable<global::System.Decimal> value);
        partial void OnTAXAS_IMPOSTOS_APLICARChanged();
    
        /// <summary>
        /// Names in this group carry an underscore before the digit, PRECO_REPOSICAO_1, while the
        /// cost group above does not, CUSTO_REPOSICAO1. A reflection loop that builds
        /// "PRECO_REPOSICAO_" + i finds these properties, but the same pattern finds no
        /// CUSTO_REPOSICAO property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_1
        {
            get
            {
                return _PRECO_REPOSICAO_1;
            }
            set
            {
                OnPRECO_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_1");
                _PRECO_REPOSICAO_1 = StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_1");
                ReportPropertyChanged("PRECO_REPOSICAO_1");
                OnPRECO_REPOSICAO_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_1;
        partial void OnPRECO_REPOSICAO_1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_2
        {
            get
            {
                return _PRECO_REPOSICAO_2;
            }
            set
            {
                OnPRECO_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_2");
                _PRECO_REPOSICAO_2 = StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_2");
                ReportPropertyChanged("PRECO_REPOSICAO_2");
                OnPRECO_REPOSICAO_2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_2;
        partial void OnPRECO_REPOSICAO_2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_2Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_3
        {
            get
            {
                return _PRECO_REPOSICAO_3;
            }
            set
            {
                OnPRECO_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_3");
                _PRECO_REPOSICAO_3 = StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_3");
                ReportPropertyChanged("PRECO_REPOSICAO_3");
                OnPRECO_REPOSICAO_3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_3;
        partial void OnPRECO_REPOSICAO_3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_3Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_4
        {
            get
            {
                return _PRECO_REPOSICAO_4;
            }
            set
            {
                OnPRECO_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_REPOSICAO_4");
                _PRECO_REPOSICAO_4 = StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_4");
                ReportPropertyChanged("PRECO_REPOSICAO_4");
                OnPRECO_REPOSICAO_4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_4;
        partial void OnPRECO_REPOSICAO_4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_REPOSICAO_4Changed();
    
        /// <summary>
        /// The cash prices numbered 1 to 4 are stored independently of PRECO_REPOSICAO_1 to 4. No
        /// setter checks one group against the other, so a cash price higher than its counterpart
        /// is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_1
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_1;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_1Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_1");
                _PRECO_A_VISTA_REPOSICAO_1 = StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_1");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_1");
                OnPRECO_A_VISTA_REPOSICAO_1Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_1;
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_1Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_2
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_2;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_2Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_2");
                _PRECO_A_VISTA_REPOSICAO_2 = StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_2");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_2");
                OnPRECO_A_VISTA_REPOSICAO_2Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_2;
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_2Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_3
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_3;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_3Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_3");
                _PRECO_A_VISTA_REPOSICAO_3 = StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_3");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_3");
                OnPRECO_A_VISTA_REPOSICAO_3Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_3;
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_3Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_4
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_4;
            }
            set
            {
                OnPRECO_A_VISTA_REPOSICAO_4Changing(value);
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_4");
                _PRECO_A_VISTA_REPOSICAO_4 = StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_4");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_4");
                OnPRECO_A_VISTA_REPOSICAO_4Changed();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_4;
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changing(Nullable<global::System.Decimal> value);
        partial void OnPRECO_A_VISTA_REPOSICAO_4Changed();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FABRICANTE_FRETE
        {
            get
            {
                return _FABRICANTE_FRETE;
            }
            set
            {
                OnFABRICANTE_FRETEChanging(value);
                ReportPropertyChanging("FABRICANTE_FRETE");
                _FABRICANTE_FRETE = StructuralObject.SetValidValue(value, "FABRICANTE_FRETE");
                ReportPropertyChanged("FABRICANTE_FRETE");
                OnFABRICANTE_FRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _FABRICANTE_FRETE;
        partial void OnFABRICANTE_FRETEChanging(Nullable<global::System.Decimal> value);
        partial void OnFABRICANTE_FRETEChanged();
    
        /// <summary>
        /// A nullable Int16, range -32768 to 32767. A value from an int needs a cast, and an
        /// unchecked (short)40000 is stored as -25536.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DROP_DE_TAMANHOS
        {
            get
            {
                return _DROP_DE_TAMANHOS;
            }
            set
            {
                OnDROP_DE_TAMANHOSChanging(value);
                ReportPropertyChanging("DROP_DE_TAMANHOS");
                _DROP_DE_TAMANHOS = StructuralObject.SetValidValue(value, "DROP_DE_TAMANHOS");
                ReportPropertyChanged("DROP_DE_TAMANHOS");
                OnDROP_DE_TAMANHOSChanged();
            }
        }
        private Nullable<global::System.Int16> _DROP_DE_TAMANHOS;
        partial void OnDROP_DE_TAMANHOSChanging(Nullable<global::System.Int16> value);
        partial void OnDROP_DE_TAMANHOSChanged();
    
        /// <summary>
        /// Nothing in this class fills this date automatically. It is null on an instance from new
        /// or from CreatePRODUTOS until code assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DATA_CADASTRAMENTO = StructuralObject.SetValidValue(value, "DATA_CADASTRAMENTO");
                ReportPropertyChanged("DATA_CADASTRAMENTO");
                OnDATA_CADASTRAMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_CADASTRAMENTO;
        partial void OnDATA_CADASTRAMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_CADASTRAMENTOChanged();
    
        /// <summary>
        /// STATUS_PRODUTO, a nullable string, and TIPO_STATUS_PRODUTO, a nullable int, are set
        /// separately. Either can be null while the other holds a value, and no setter keeps them
        /// in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_PRODUTO
        {
            get
            {
                return _STATUS_PRODUTO;
            }
            set
            {
                OnSTATUS_PRODUTOChanging(value);
                ReportPropertyChanging("STATUS_PRODUTO");
                _STATUS_PRODUTO = StructuralObject.SetValidValue(value, true, "STATUS_PRODUTO");
                ReportPropertyChanged("STATUS_PRODUTO");
                OnSTATUS_PRODUTOChanged();
            }
        }
        private global::System.String _STATUS_PRODUTO;
        partial void OnSTATUS_PRODUTOChanging(global::System.String value);
        partial void OnSTATUS_PRODUTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> TIPO_STATUS_PRODUTO
        {
            get
            {
                return _TIPO_STATUS_PRODUTO;
            }
            set
            {
                OnTIPO_STATUS_PRODUTOChanging(value);
                ReportPropertyChanging("TIPO_STATUS_PRODUTO");
                _TIPO_STATUS_PRODUTO = StructuralObject.SetValidValue(value, "TIPO_STATUS_PRODUTO");
                ReportPropertyChanged("TIPO_STATUS_PRODUTO");
                OnTIPO_STATUS_PRODUTOChanged();
            }
        }
        private Nullable<global::System.Int32> _TIPO_STATUS_PRODUTO;
        partial void OnTIPO_STATUS_PRODUTOChanging(Nullable<global::System.Int32> value);
        partial void OnTIPO_STATUS_PRODUTOChanged();
    
        /// <summary>
        /// OBS and the other free-text strings around it accept any length in this class, and null
        /// is allowed. Any length limit is not enforced by these setters.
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
                OnOBSChanging(value);
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true, "OBS");
                ReportPropertyChanged("OBS");
                OnOBSChanged();
            }
        }
        private global::System.String _OBS;
        partial void OnOBSChanging(global::System.String value);
        partial void OnOBSChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COMPOSICAO
        {
            get
            {
                return _COMPOSICAO;
            }
            set
            {
                OnCOMPOSICAOChanging(value);
                ReportPropertyChanging("COMPOSICAO");
                _COMPOSICAO = StructuralObject.SetValidValue(value, true, "COMPOSICAO");
                ReportPropertyChanged("COMPOSICAO");
                OnCOMPOSICAOChanged();
            }
        }
        private global::System.String _COMPOSICAO;
        partial void OnCOMPOSICAOChanging(global::System.String value);
        partial void OnCOMPOSICAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESTRICAO_LAVAGEM
        {
            get
            {
                return _RESTRICAO_LAVAGEM;
            }
            set
            {
                OnRESTRICAO_LAVAGEMChanging(value);
                ReportPropertyChanging("RESTRICAO_LAVAGEM");
                _RESTRICAO_LAVAGEM = StructuralObject.SetValidValue(value, true, "RESTRICAO_LAVAGEM");
                ReportPropertyChanged("RESTRICAO_LAVAGEM");
                OnRESTRICAO_LAVAGEMChanged();
            }
        }
        private global::System.String _RESTRICAO_LAVAGEM;
        partial void OnRESTRICAO_LAVAGEMChanging(global::System.String value);
        partial void OnRESTRICAO_LAVAGEMChanged();
    
        /// <summary>
        /// A nullable int with no link to any navigation property in this class. It is stored and
        /// reported like any other scalar, and null and 0 stay distinct.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                _EMPRESA = StructuralObject.SetValidValue(value, "EMPRESA");
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private Nullable<global::System.Int32> _EMPRESA;
        partial void OnEMPRESAChanging(Nullable<global::System.Int32> value);
        partial void OnEMPRESAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ORCAMENTO
        {
            get
            {
                return _ORCAMENTO;
            }
            set
            {
                OnORCAMENTOChanging(value);
                ReportPropertyChanging("ORCAMENTO");
                _ORCAMENTO = StructuralObject.SetValidValue(value, true, "ORCAMENTO");
                ReportPropertyChanged("ORCAMENTO");
                OnORCAMENTOChanged();
            }
        }
        private global::System.String _ORCAMENTO;
        partial void OnORCAMENTOChanging(global::System.String value);
        partial void OnORCAMENTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CLIENTE_DO_PRODUTO
        {
            get
            {
                return _CLIENTE_DO_PRODUTO;
            }
            set
            {
                OnCLIENTE_DO_PRODUTOChanging(value);
                ReportPropertyChanging("CLIENTE_DO_PRODUTO");
                _CLIENTE_DO_PRODUTO = StructuralObject.SetValidValue(value, true, "CLIENTE_DO_PRODUTO");
                ReportPropertyChanged("CLIENTE_DO_PRODUTO");
                OnCLIENTE_DO_PRODUTOChanged();
            }
        }
        private global::System.String _CLIENTE_DO_PRODUTO;
        partial void OnCLIENTE_DO_PRODUTOChanging(global::System.String value);
        partial void OnCLIENTE_DO_PRODUTOChanged();
    
        /// <summary>
        /// CONTA_CONTABIL and the four CONTA_CONTABIL_ variants further down are five separate
        /// nullable strings. Setting one never fills in the others.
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
                OnCONTA_CONTABILChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL");
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true, "CONTA_CONTABIL");
                ReportPropertyChanged("CONTA_CONTABIL");
                OnCONTA_CONTABILChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL;
        partial void OnCONTA_CONTABILChanging(global::System.String value);
        partial void OnCONTA_CONTABILChanged();
    
        /// <summary>
        /// The four dimension properties, ESPESSURA, ALTURA, LARGURA and COMPRIMENTO, are each
        /// nullable on their own. Arithmetic on Nullable&lt;decimal&gt; returns null when any
        /// operand is null: ALTURA * LARGURA * COMPRIMENTO with values 2m, 3m and null gives null,
        /// not 0 or 6.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ESPESSURA
        {
            get
            {
                return _ESPESSURA;
            }
            set
            {
                OnESPESSURAChanging(value);
                ReportPropertyChanging("ESPESSURA");
                _ESPESSURA = StructuralObject.SetValidValue(value, "ESPESSURA");
                ReportPropertyChanged("ESPESSURA");
                OnESPESSURAChanged();
            }
        }
        private Nullable<global::System.Decimal> _ESPESSURA;
        partial void OnESPESSURAChanging(Nullable<global::System.Decimal> value);
        partial void OnESPESSURAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ALTURA
        {
            get
            {
                return _ALTURA;
            }
            set
            {
                OnALTURAChanging(value);
                ReportPropertyChanging("ALTURA");
                _ALTURA = StructuralObject.SetValidValue(value, "ALTURA");
                ReportPropertyChanged("ALTURA");
                OnALTURAChanged();
            }
        }
        private Nullable<global::System.Decimal> _ALTURA;
        partial void OnALTURAChanging(Nullable<global::System.Decimal> value);
        partial void OnALTURAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> LARGURA
        {
            get
            {
                return _LARGURA;
            }
            set
            {
                OnLARGURAChanging(value);
                ReportPropertyChanging("LARGURA");
                _LARGURA = StructuralObject.SetValidValue(value, "LARGURA");
                ReportPropertyChanged("LARGURA");
                OnLARGURAChanged();
            }
        }
        private Nullable<global::System.Decimal> _LARGURA;
        partial void OnLARGURAChanging(Nullable<global::System.Decimal> value);
        partial void OnLARGURAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMPRIMENTO
        {
            get
            {
                return _COMPRIMENTO;
            }
            set
            {
                OnCOMPRIMENTOChanging(value);
                ReportPropertyChanging("COMPRIMENTO");
                _COMPRIMENTO = StructuralObject.SetValidValue(value, "COMPRIMENTO");
                ReportPropertyChanged("COMPRIMENTO");
                OnCOMPRIMENTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMPRIMENTO;
        partial void OnCOMPRIMENTOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMPRIMENTOChanged();
    
        /// <summary>
        /// A nullable Int16. Comparisons on it follow the rules for nullable values: with the value
        /// null, both EMPILHAMENTO_MAXIMO &gt; 5 and EMPILHAMENTO_MAXIMO &lt;= 5 are false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> EMPILHAMENTO_MAXIMO
        {
            get
            {
                return _EMPILHAMENTO_MAXIMO;
            }
            set
            {
                OnEMPILHAMENTO_MAXIMOChanging(value);
                ReportPropertyChanging("EMPILHAMENTO_MAXIMO");
                _EMPILHAMENTO_MAXIMO = StructuralObject.SetValidValue(value, "EMPILHAMENTO_MAXIMO");
                ReportPropertyChanged("EMPILHAMENTO_MAXIMO");
                OnEMPILHAMENTO_MAXIMOChanged();
            }
        }
        private Nullable<global::System.Int16> _EMPILHAMENTO_MAXIMO;
        partial void OnEMPILHAMENTO_MAXIMOChanging(Nullable<global::System.Int16> value);
        partial void OnEMPILHAMENTO_MAXIMOChanged();
    
        /// <summary>
        /// SEXO_TIPO and PARTE_TIPO are nullable Int16 values stored as given. This class does not
        /// restrict them to a set of codes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> SEXO_TIPO
        {
            get
            {
                return _SEXO_TIPO;
            }
            set
            {
                OnSEXO_TIPOChanging(value);
                ReportPropertyChanging("SEXO_TIPO");
                _SEXO_TIPO = StructuralObject.SetValidValue(value, "SEXO_TIPO");
                ReportPropertyChanged("SEXO_TIPO");
                OnSEXO_TIPOChanged();
            }
        }
        private Nullable<global::System.Int16> _SEXO_TIPO;
        partial void OnSEXO_TIPOChanging(Nullable<global::System.Int16> value);
        partial void OnSEXO_TIPOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> PARTE_TIPO
        {
            get
            {
                return _PARTE_TIPO;
            }
            set
            {
                OnPARTE_TIPOChanging(value);
                ReportPropertyChanging("PARTE_TIPO");
                _PARTE_TIPO = StructuralObject.SetValidValue(value, "PARTE_TIPO");
                ReportPropertyChanged("PARTE_TIPO");
                OnPARTE_TIPOChanged();
            }
        }
        private Nullable<global::System.Int16> _PARTE_TIPO;
        partial void OnPARTE_TIPOChanging(Nullable<global::System.Int16> value);
        partial void OnPARTE_TIPOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VERSAO_FICHA
        {
            get
            {
                return _VERSAO_FICHA;
            }
            set
            {
                OnVERSAO_FICHAChanging(value);
                ReportPropertyChanging("VERSAO_FICHA");
                _VERSAO_FICHA = StructuralObject.SetValidValue(value, true, "VERSAO_FICHA");
                ReportPropertyChanged("VERSAO_FICHA");
                OnVERSAO_FICHAChanged();
            }
        }
        private global::System.String _VERSAO_FICHA;
        partial void OnVERSAO_FICHAChanging(global::System.String value);
        partial void OnVERSAO_FICHAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_FLUXO_PRODUTO
        {
            get
            {
                return _COD_FLUXO_PRODUTO;
            }
            set
            {
                OnCOD_FLUXO_PRODUTOChanging(value);
                ReportPropertyChanging("COD_FLUXO_PRODUTO");
                _COD_FLUXO_PRODUTO = StructuralObject.SetValidValue(value, true, "COD_FLUXO_PRODUTO");
                ReportPropertyChanged("COD_FLUXO_PRODUTO");
                OnCOD_FLUXO_PRODUTOChanged();
            }
        }
        private global::System.String _COD_FLUXO_PRODUTO;
        partial void OnCOD_FLUXO_PRODUTOChanging(global::System.String value);
        partial void OnCOD_FLUXO_PRODUTOChanged();
    
        /// <summary>
        /// No setter compares this date with DATA_CADASTRAMENTO or any other date, so a start date
        /// later than the registration date is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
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
                _DATA_INICIO_DESENVOLVIMENTO = StructuralObject.SetValidValue(value, "DATA_INICIO_DESENVOLVIMENTO");
                ReportPropertyChanged("DATA_INICIO_DESENVOLVIMENTO");
                OnDATA_INICIO_DESENVOLVIMENTOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INICIO_DESENVOLVIMENTO;
        partial void OnDATA_INICIO_DESENVOLVIMENTOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INICIO_DESENVOLVIMENTOChanged();
    
        /// <summary>
        /// A nullable Byte, range 0 to 255. An int must be cast, and an unchecked (byte)256 is
        /// stored as 0, which cannot afterwards be told apart from a real 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_CFOP
        {
            get
            {
                return _INDICADOR_CFOP;
            }
            set
            {
                OnINDICADOR_CFOPChanging(value);
                ReportPropertyChanging("INDICADOR_CFOP");
                _INDICADOR_CFOP = StructuralObject.SetValidValue(value, "INDICADOR_CFOP");
                ReportPropertyChanged("INDICADOR_CFOP");
                OnINDICADOR_CFOPChanged();
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_CFOP;
        partial void OnINDICADOR_CFOPChanging(Nullable<global::System.Byte> value);
        partial void OnINDICADOR_CFOPChanged();
    
        /// <summary>
        /// MONTAGEM_KIT, a nullable Byte, and POSSUI_MONTAGEM, a required Boolean further down, are
        /// independent. Setting one never changes the other.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> MONTAGEM_KIT
        {
            get
            {
                return _MONTAGEM_KIT;
            }
            set
            {
                OnMONTAGEM_KITChanging(value);
                ReportPropertyChanging("MONTAGEM_KIT");
                _MONTAGEM_KIT = StructuralObject.SetValidValue(value, "MONTAGEM_KIT");
                ReportPropertyChanged("MONTAGEM_KIT");
                OnMONTAGEM_KITChanged();
            }
        }
        private Nullable<global::System.Byte> _MONTAGEM_KIT;
        partial void OnMONTAGEM_KITChanging(Nullable<global::System.Byte> value);
        partial void OnMONTAGEM_KITChanged();
    
        /// <summary>
        /// The MRP_ group holds nullable ints, each with its own field and no cross-checks. With
        /// lifted comparison, null &gt;= 0 is false, so a loop that skips values below a threshold
        /// must test HasValue separately.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_AGRUPAR_NECESSIDADE_DIAS
        {
            get
            {
                return _MRP_AGRUPAR_NECESSIDADE_DIAS;
            }
            set
            {
                OnMRP_AGRUPAR_NECESSIDADE_DIASChanging(value);
                ReportPropertyChanging("MRP_AGRUPAR_NECESSIDADE_DIAS");
                _MRP_AGRUPAR_NECESSIDADE_DIAS = StructuralObject.SetValidValue(value, "MRP_AGRUPAR_NECESSIDADE_DIAS");
                ReportPropertyChanged("MRP_AGRUPAR_NECESSIDADE_DIAS");
                OnMRP_AGRUPAR_NECESSIDADE_DIASChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_AGRUPAR_NECESSIDADE_DIAS;
        partial void OnMRP_AGRUPAR_NECESSIDADE_DIASChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_AGRUPAR_NECESSIDADE_DIASChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_AGRUPAR_NECESSIDADE_TIPO
        {
            get
            {
                return _MRP_AGRUPAR_NECESSIDADE_TIPO;
            }
            set
            {
                OnMRP_AGRUPAR_NECESSIDADE_TIPOChanging(value);
                ReportPropertyChanging("MRP_AGRUPAR_NECESSIDADE_TIPO");
                _MRP_AGRUPAR_NECESSIDADE_TIPO = StructuralObject.SetValidValue(value, "MRP_AGRUPAR_NECESSIDADE_TIPO");
                ReportPropertyChanged("MRP_AGRUPAR_NECESSIDADE_TIPO");
                OnMRP_AGRUPAR_NECESSIDADE_TIPOChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_AGRUPAR_NECESSIDADE_TIPO;
        partial void OnMRP_AGRUPAR_NECESSIDADE_TIPOChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_AGRUPAR_NECESSIDADE_TIPOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_DIAS_SEGURANCA
        {
            get
            {
                return _MRP_DIAS_SEGURANCA;
            }
            set
            {
                OnMRP_DIAS_SEGURANCAChanging(value);
                ReportPropertyChanging("MRP_DIAS_SEGURANCA");
                _MRP_DIAS_SEGURANCA = StructuralObject.SetValidValue(value, "MRP_DIAS_SEGURANCA");
                ReportPropertyChanged("MRP_DIAS_SEGURANCA");
                OnMRP_DIAS_SEGURANCAChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_DIAS_SEGURANCA;
        partial void OnMRP_DIAS_SEGURANCAChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_DIAS_SEGURANCAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_EMISSAO_LIBERACAO_DIAS
        {
            get
            {
                return _MRP_EMISSAO_LIBERACAO_DIAS;
            }
            set
            {
                OnMRP_EMISSAO_LIBERACAO_DIASChanging(value);
                ReportPropertyChanging("MRP_EMISSAO_LIBERACAO_DIAS");
                _MRP_EMISSAO_LIBERACAO_DIAS = StructuralObject.SetValidValue(value, "MRP_EMISSAO_LIBERACAO_DIAS");
                ReportPropertyChanged("MRP_EMISSAO_LIBERACAO_DIAS");
                OnMRP_EMISSAO_LIBERACAO_DIASChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_EMISSAO_LIBERACAO_DIAS;
        partial void OnMRP_EMISSAO_LIBERACAO_DIASChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_EMISSAO_LIBERACAO_DIASChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_ENTREGA_GIRO_DIAS
        {
            get
            {
                return _MRP_ENTREGA_GIRO_DIAS;
            }
            set
            {
                OnMRP_ENTREGA_GIRO_DIASChanging(value);
                ReportPropertyChanging("MRP_ENTREGA_GIRO_DIAS");
                _MRP_ENTREGA_GIRO_DIAS = StructuralObject.SetValidValue(value, "MRP_ENTREGA_GIRO_DIAS");
                ReportPropertyChanged("MRP_ENTREGA_GIRO_DIAS");
                OnMRP_ENTREGA_GIRO_DIASChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_ENTREGA_GIRO_DIAS;
        partial void OnMRP_ENTREGA_GIRO_DIASChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_ENTREGA_GIRO_DIASChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_PARTICIPANTE
        {
            get
            {
                return _MRP_PARTICIPANTE;
            }
            set
            {
                OnMRP_PARTICIPANTEChanging(value);
                ReportPropertyChanging("MRP_PARTICIPANTE");
                _MRP_PARTICIPANTE = StructuralObject.SetValidValue(value, "MRP_PARTICIPANTE");
                ReportPropertyChanged("MRP_PARTICIPANTE");
                OnMRP_PARTICIPANTEChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_PARTICIPANTE;
        partial void OnMRP_PARTICIPANTEChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_PARTICIPANTEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_MAIOR_GIRO_MP_DIAS
        {
            get
            {
                return _MRP_MAIOR_GIRO_MP_DIAS;
            }
            set
            {
                OnMRP_MAIOR_GIRO_MP_DIASChanging(value);
                ReportPropertyChanging("MRP_MAIOR_GIRO_MP_DIAS");
                _MRP_MAIOR_GIRO_MP_DIAS = StructuralObject.SetValidValue(value, "MRP_MAIOR_GIRO_MP_DIAS");
                ReportPropertyChanged("MRP_MAIOR_GIRO_MP_DIAS");
                OnMRP_MAIOR_GIRO_MP_DIASChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_MAIOR_GIRO_MP_DIAS;
        partial void OnMRP_MAIOR_GIRO_MP_DIASChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_MAIOR_GIRO_MP_DIASChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_FP
        {
            get
            {
                return _MRP_FP;
            }
            set
            {
                OnMRP_FPChanging(value);
                ReportPropertyChanging("MRP_FP");
                _MRP_FP = StructuralObject.SetValidValue(value, "MRP_FP");
                ReportPropertyChanged("MRP_FP");
                OnMRP_FPChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_FP;
        partial void OnMRP_FPChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_FPChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> MRP_RR
        {
            get
            {
                return _MRP_RR;
            }
            set
            {
                OnMRP_RRChanging(value);
                ReportPropertyChanging("MRP_RR");
                _MRP_RR = StructuralObject.SetValidValue(value, "MRP_RR");
                ReportPropertyChanged("MRP_RR");
                OnMRP_RRChanged();
            }
        }
        private Nullable<global::System.Int32> _MRP_RR;
        partial void OnMRP_RRChanging(Nullable<global::System.Int32> value);
        partial void OnMRP_RRChanged();
    
        /// <summary>
        /// A required Boolean set by CreatePRODUTOS. It sits next to OP_QTDE_MAXIMA and
        /// OP_QTDE_MINIMA, which are nullable and are not checked against it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean OP_POR_COR
        {
            get
            {
                return _OP_POR_COR;
            }
            set
            {
                OnOP_POR_CORChanging(value);
                ReportPropertyChanging("OP_POR_COR");
                _OP_POR_COR = StructuralObject.SetValidValue(value, "OP_POR_COR");
                ReportPropertyChanged("OP_POR_COR");
                OnOP_POR_CORChanged();
            }
        }
        private global::System.Boolean _OP_POR_COR;
        partial void OnOP_POR_CORChanging(global::System.Boolean value);
        partial void OnOP_POR_CORChanged();
    
        /// <summary>
        /// OP_QTDE_MAXIMA and OP_QTDE_MINIMA are not checked against each other. Setting the
        /// minimum to 10 and the maximum to 5 is accepted and stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OP_QTDE_MAXIMA
        {
            get
            {
                return _OP_QTDE_MAXIMA;
            }
            set
            {
                OnOP_QTDE_MAXIMAChanging(value);
                ReportPropertyChanging("OP_QTDE_MAXIMA");
                _OP_QTDE_MAXIMA = StructuralObject.SetValidValue(value, "OP_QTDE_MAXIMA");
                ReportPropertyChanged("OP_QTDE_MAXIMA");
                OnOP_QTDE_MAXIMAChanged();
            }
        }
        private Nullable<global::System.Int32> _OP_QTDE_MAXIMA;
        partial void OnOP_QTDE_MAXIMAChanging(Nullable<global::System.Int32> value);
        partial void OnOP_QTDE_MAXIMAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> OP_QTDE_MINIMA
        {
            get
            {
                return _OP_QTDE_MINIMA;
            }
            set
            {
                OnOP_QTDE_MINIMAChanging(value);
                ReportPropertyChanging("OP_QTDE_MINIMA");
                _OP_QTDE_MINIMA = StructuralObject.SetValidValue(value, "OP_QTDE_MINIMA");
                ReportPropertyChanged("OP_QTDE_MINIMA");
                OnOP_QTDE_MINIMAChanged();
            }
        }
        private Nullable<global::System.Int32> _OP_QTDE_MINIMA;
        partial void OnOP_QTDE_MINIMAChanging(Nullable<global::System.Int32> value);
        partial void OnOP_QTDE_MINIMAChanged();
    
        /// <summary>
        /// A nullable Byte, range 0 to 255, stored without any check against a list of allowed
        /// values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> QUALIDADE
        {
            get
            {
                return _QUALIDADE;
            }
            set
            {
                OnQUALIDADEChanging(value);
                ReportPropertyChanging("QUALIDADE");
                _QUALIDADE = StructuralObject.SetValidValue(value, "QUALIDADE");
                ReportPropertyChanged("QUALIDADE");
                OnQUALIDADEChanged();
            }
        }
        private Nullable<global::System.Byte> _QUALIDADE;
        partial void OnQUALIDADEChanging(Nullable<global::System.Byte> value);
        partial void OnQUALIDADEChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> SEMI_ACABADO
        {
            get
            {
                return _SEMI_ACABADO;
            }
            set
            {
                OnSEMI_ACABADOChanging(value);
                ReportPropertyChanging("SEMI_ACABADO");
                _SEMI_ACABADO = StructuralObject.SetValidValue(value, "SEMI_ACABADO");
                ReportPropertyChanged("SEMI_ACABADO");
                OnSEMI_ACABADOChanged();
            }
        }
        private Nullable<global::System.Int32> _SEMI_ACABADO;
        partial void OnSEMI_ACABADOChanging(Nullable<global::System.Int32> value);
        partial void OnSEMI_ACABADOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_COMPRA
        {
            get
            {
                return _CONTA_CONTABIL_COMPRA;
            }
            set
            {
                OnCONTA_CONTABIL_COMPRAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_COMPRA");
                _CONTA_CONTABIL_COMPRA = StructuralObject.SetValidValue(value, true, "CONTA_CONTABIL_COMPRA");
                ReportPropertyChanged("CONTA_CONTABIL_COMPRA");
                OnCONTA_CONTABIL_COMPRAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_COMPRA;
        partial void OnCONTA_CONTABIL_COMPRAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_COMPRAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_VENDA
        {
            get
            {
                return _CONTA_CONTABIL_VENDA;
            }
            set
            {
                OnCONTA_CONTABIL_VENDAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_VENDA");
                _CONTA_CONTABIL_VENDA = StructuralObject.SetValidValue(value, true, "CONTA_CONTABIL_VENDA");
                ReportPropertyChanged("CONTA_CONTABIL_VENDA");
                OnCONTA_CONTABIL_VENDAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_VENDA;
        partial void OnCONTA_CONTABIL_VENDAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_VENDAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_DEV_COMPRA
        {
            get
            {
                return _CONTA_CONTABIL_DEV_COMPRA;
            }
            set
            {
                OnCONTA_CONTABIL_DEV_COMPRAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_DEV_COMPRA");
                _CONTA_CONTABIL_DEV_COMPRA = StructuralObject.SetValidValue(value, true, "CONTA_CONTABIL_DEV_COMPRA");
                ReportPropertyChanged("CONTA_CONTABIL_DEV_COMPRA");
                OnCONTA_CONTABIL_DEV_COMPRAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_DEV_COMPRA;
        partial void OnCONTA_CONTABIL_DEV_COMPRAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_DEV_COMPRAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL_DEV_VENDA
        {
            get
            {
                return _CONTA_CONTABIL_DEV_VENDA;
            }
            set
            {
                OnCONTA_CONTABIL_DEV_VENDAChanging(value);
                ReportPropertyChanging("CONTA_CONTABIL_DEV_VENDA");
                _CONTA_CONTABIL_DEV_VENDA = StructuralObject.SetValidValue(value, true, "CONTA_CONTABIL_DEV_VENDA");
                ReportPropertyChanged("CONTA_CONTABIL_DEV_VENDA");
                OnCONTA_CONTABIL_DEV_VENDAChanged();
            }
        }
        private global::System.String _CONTA_CONTABIL_DEV_VENDA;
        partial void OnCONTA_CONTABIL_DEV_VENDAChanging(global::System.String value);
        partial void OnCONTA_CONTABIL_DEV_VENDAChanged();
    
        /// <summary>
        /// ID_EXCECAO_GRUPO and ID_EXCECAO_IMPOSTO are plain nullable ints. This class has no
        /// navigation property for them, so reaching the row one of them refers to needs a separate
        /// query by value.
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
                OnID_EXCECAO_GRUPOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_GRUPO");
                _ID_EXCECAO_GRUPO = StructuralObject.SetValidValue(value, "ID_EXCECAO_GRUPO");
                ReportPropertyChanged("ID_EXCECAO_GRUPO");
                OnID_EXCECAO_GRUPOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO;
        partial void OnID_EXCECAO_GRUPOChanging(Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_GRUPOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_IMPOSTO
        {
            get
            {
                return _ID_EXCECAO_IMPOSTO;
            }
            set
            {
                OnID_EXCECAO_IMPOSTOChanging(value);
                ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                _ID_EXCECAO_IMPOSTO = StructuralObject.SetValidValue(value, "ID_EXCECAO_IMPOSTO");
                ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                OnID_EXCECAO_IMPOSTOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_IMPOSTO;
        partial void OnID_EXCECAO_IMPOSTOChanging(Nullable<global::System.Int32> value);
        partial void OnID_EXCECAO_IMPOSTOChanged();
    
        /// <summary>
        /// DIAS_COMPRA holds text, not a number. String ordering does not follow numeric ordering:
        /// string.CompareOrdinal("10", "9") is negative, so "10" sorts before "9" unless the values
        /// are parsed first.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DIAS_COMPRA
        {
            get
            {
                return _DIAS_COMPRA;
            }
            set
            {
                OnDIAS_COMPRAChanging(value);
                ReportPropertyChanging("DIAS_COMPRA");
                _DIAS_COMPRA = StructuralObject.SetValidValue(value, true, "DIAS_COMPRA");
                ReportPropertyChanged("DIAS_COMPRA");
                OnDIAS_COMPRAChanged();
            }
        }
        private global::System.String _DIAS_COMPRA;
        partial void OnDIAS_COMPRAChanging(global::System.String value);
        partial void OnDIAS_COMPRAChanged();
    
        /// <summary>
        /// FATOR_P, FATOR_Q and FATOR_F are separate nullable Bytes, each with range 0 to 255, and
        /// no setter reads the others.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FATOR_P
        {
            get
            {
                return _FATOR_P;
            }
            set
            {
                OnFATOR_PChanging(value);
                ReportPropertyChanging("FATOR_P");
                _FATOR_P = StructuralObject.SetValidValue(value, "FATOR_P");
                ReportPropertyChanged("FATOR_P");
                OnFATOR_PChanged();
            }
        }
        private Nullable<global::System.Byte> _FATOR_P;
        partial void OnFATOR_PChanging(Nullable<global::System.Byte> value);
        partial void OnFATOR_PChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FATOR_Q
        {
            get
            {
                return _FATOR_Q;
            }
            set
            {
                OnFATOR_QChanging(value);
                ReportPropertyChanging("FATOR_Q");
                _FATOR_Q = StructuralObject.SetValidValue(value, "FATOR_Q");
                ReportPropertyChanged("FATOR_Q");
                OnFATOR_QChanged();
            }
        }
        private Nullable<global::System.Byte> _FATOR_Q;
        partial void OnFATOR_QChanging(Nullable<global::System.Byte> value);
        partial void OnFATOR_QChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> FATOR_F
        {
            get
            {
                return _FATOR_F;
            }
            set
            {
                OnFATOR_FChanging(value);
                ReportPropertyChanging("FATOR_F");
                _FATOR_F = StructuralObject.SetValidValue(value, "FATOR_F");
                ReportPropertyChanged("FATOR_F");
                OnFATOR_FChanged();
            }
        }
        private Nullable<global::System.Byte> _FATOR_F;
        partial void OnFATOR_FChanging(Nullable<global::System.Byte> value);
        partial void OnFATOR_FChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> CONTINUIDADE
        {
            get
            {
                return _CONTINUIDADE;
            }
            set
            {
                OnCONTINUIDADEChanging(value);
                ReportPropertyChanging("CONTINUIDADE");
                _CONTINUIDADE = StructuralObject.SetValidValue(value, "CONTINUIDADE");
                ReportPropertyChanged("CONTINUIDADE");
                OnCONTINUIDADEChanged();
            }
        }
        private Nullable<global::System.Byte> _CONTINUIDADE;
        partial void OnCONTINUIDADEChanging(Nullable<global::System.Byte> value);
        partial void OnCONTINUIDADEChanged();
    
        /// <summary>
        /// COD_CATEGORIA and COD_SUBCATEGORIA are nullable strings stored as given. No setter
        /// checks that a subcategory code belongs to the category code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_CATEGORIA
        {
            get
            {
                return _COD_CATEGORIA;
            }
            set
            {
                OnCOD_CATEGORIAChanging(value);
                ReportPropertyChanging("COD_CATEGORIA");
                _COD_CATEGORIA = StructuralObject.SetValidValue(value, true, "COD_CATEGORIA");
                ReportPropertyChanged("COD_CATEGORIA");
                OnCOD_CATEGORIAChanged();
            }
        }
        private global::System.String _COD_CATEGORIA;
        partial void OnCOD_CATEGORIAChanging(global::System.String value);
        partial void OnCOD_CATEGORIAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_SUBCATEGORIA
        {
            get
            {
                return _COD_SUBCATEGORIA;
            }
            set
            {
                OnCOD_SUBCATEGORIAChanging(value);
                ReportPropertyChanging("COD_SUBCATEGORIA");
                _COD_SUBCATEGORIA = StructuralObject.SetValidValue(value, true, "COD_SUBCATEGORIA");
                ReportPropertyChanged("COD_SUBCATEGORIA");
                OnCOD_SUBCATEGORIAChanged();
            }
        }
        private global::System.String _COD_SUBCATEGORIA;
        partial void OnCOD_SUBCATEGORIAChanging(global::System.String value);
        partial void OnCOD_SUBCATEGORIAChanged();
    
        /// <summary>
        /// COD_PRODUTO_SOLUCAO and COD_PRODUTO_SEGMENTO are nullable ints held in their own fields.
        /// The PRODUTOS_SOLUCAO and PRODUTOS_SEGMENTO navigation properties further down are read
        /// through the RelationshipManager, not from these fields.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COD_PRODUTO_SOLUCAO
        {
            get
            {
                return _COD_PRODUTO_SOLUCAO;
            }
            set
            {
                OnCOD_PRODUTO_SOLUCAOChanging(value);
                ReportPropertyChanging("COD_PRODUTO_SOLUCAO");
                _COD_PRODUTO_SOLUCAO = StructuralObject.SetValidValue(value, "COD_PRODUTO_SOLUCAO");
                ReportPropertyChanged("COD_PRODUTO_SOLUCAO");
                OnCOD_PRODUTO_SOLUCAOChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_PRODUTO_SOLUCAO;
        partial void OnCOD_PRODUTO_SOLUCAOChanging(Nullable<global::System.Int32> value);
        partial void OnCOD_PRODUTO_SOLUCAOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> COD_PRODUTO_SEGMENTO
        {
            get
            {
                return _COD_PRODUTO_SEGMENTO;
            }
            set
            {
                OnCOD_PRODUTO_SEGMENTOChanging(value);
                ReportPropertyChanging("COD_PRODUTO_SEGMENTO");
                _COD_PRODUTO_SEGMENTO = StructuralObject.SetValidValue(value, "COD_PRODUTO_SEGMENTO");
                ReportPropertyChanged("COD_PRODUTO_SEGMENTO");
                OnCOD_PRODUTO_SEGMENTOChanged();
            }
        }
        private Nullable<global::System.Int32> _COD_PRODUTO_SEGMENTO;
        partial void OnCOD_PRODUTO_SEGMENTOChanging(Nullable<global::System.Int32> value);
        partial void OnCOD_PRODUTO_SEGMENTOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ITEM_SPED
        {
            get
            {
                return _TIPO_ITEM_SPED;
            }
            set
            {
                OnTIPO_ITEM_SPEDChanging(value);
                ReportPropertyChanging("TIPO_ITEM_SPED");
                _TIPO_ITEM_SPED = StructuralObject.SetValidValue(value, true, "TIPO_ITEM_SPED");
                ReportPropertyChanged("TIPO_ITEM_SPED");
                OnTIPO_ITEM_SPEDChanged();
            }
        }
        private global::System.String _TIPO_ITEM_SPED;
        partial void OnTIPO_ITEM_SPEDChanging(global::System.String value);
        partial void OnTIPO_ITEM_SPEDChanged();
    
        /// <summary>
        /// A nullable int stored as given. The PRODUTOS_PRECOS collection further down is reached
        /// through the RelationshipManager and is not read from this field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PRECO
        {
            get
            {
                return _ID_PRECO;
            }
            set
            {
                OnID_PRECOChanging(value);
                ReportPropertyChanging("ID_PRECO");
                _ID_PRECO = StructuralObject.SetValidValue(value, "ID_PRECO");
                ReportPropertyChanged("ID_PRECO");
                OnID_PRECOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_PRECO;
        partial void OnID_PRECOChanging(Nullable<global::System.Int32> value);
        partial void OnID_PRECOChanged();
    
        /// <summary>
        /// A required decimal. On an instance made with new it returns 0m until assigned, and there
        /// is no null state to show that it was never set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PERC_COMISSAO
        {
            get
            {
                return _PERC_COMISSAO;
            }
            set
            {
                OnPERC_COMISSAOChanging(value);
                ReportPropertyChanging("PERC_COMISSAO");
                _PERC_COMISSAO = StructuralObject.SetValidValue(value, "PERC_COMISSAO");
                ReportPropertyChanged("PERC_COMISSAO");
                OnPERC_COMISSAOChanged();
            }
        }
        private global::System.Decimal _PERC_COMISSAO;
        partial void OnPERC_COMISSAOChanging(global::System.Decimal value);
        partial void OnPERC_COMISSAOChanged();
    
        /// <summary>
        /// A required Byte, not a Boolean. Values other than 0 and 1 up to 255 are accepted, so
        /// code must not assume two states.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte ACEITA_ENCOMENDA
        {
            get
            {
                return _ACEITA_ENCOMENDA;
            }
            set
            {
                OnACEITA_ENCOMENDAChanging(value);
                ReportPropertyChanging("ACEITA_ENCOMENDA");
                _ACEITA_ENCOMENDA = StructuralObject.SetValidValue(value, "ACEITA_ENCOMENDA");
                ReportPropertyChanged("ACEITA_ENCOMENDA");
                OnACEITA_ENCOMENDAChanged();
            }
        }
        private global::System.Byte _ACEITA_ENCOMENDA;
        partial void OnACEITA_ENCOMENDAChanging(global::System.Byte value);
        partial void OnACEITA_ENCOMENDAChanged();
    
        /// <summary>
        /// Required Int16 values. On an instance made with new they return 0 until assigned, which
        /// looks the same as a real zero.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 DIAS_GARANTIA_LOJA
        {
            get
            {
                return _DIAS_GARANTIA_LOJA;
            }
            set
            {
                OnDIAS_GARANTIA_LOJAChanging(value);
                ReportPropertyChanging("DIAS_GARANTIA_LOJA");
                _DIAS_GARANTIA_LOJA = StructuralObject.SetValidValue(value, "DIAS_GARANTIA_LOJA");
                ReportPropertyChanged("DIAS_GARANTIA_LOJA");
                OnDIAS_GARANTIA_LOJAChanged();
            }
        }
        private global::System.Int16 _DIAS_GARANTIA_LOJA;
        partial void OnDIAS_GARANTIA_LOJAChanging(global::System.Int16 value);
        partial void OnDIAS_GARANTIA_LOJAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 DIAS_GARANTIA_FABRICANTE
        {
            get
            {
                return _DIAS_GARANTIA_FABRICANTE;
            }
            set
            {
                OnDIAS_GARANTIA_FABRICANTEChanging(value);
                ReportPropertyChanging("DIAS_GARANTIA_FABRICANTE");
                _DIAS_GARANTIA_FABRICANTE = StructuralObject.SetValidValue(value, "DIAS_GARANTIA_FABRICANTE");
                ReportPropertyChanged("DIAS_GARANTIA_FABRICANTE");
                OnDIAS_GARANTIA_FABRICANTEChanged();
            }
        }
        private global::System.Int16 _DIAS_GARANTIA_FABRICANTE;
        partial void OnDIAS_GARANTIA_FABRICANTEChanging(global::System.Int16 value);
        partial void OnDIAS_GARANTIA_FABRICANTEChanged();
    
        /// <summary>
        /// POSSUI_MONTAGEM and PERMITE_ENTREGA_FUTURA are required flags set by CreatePRODUTOS, and
        /// each defaults to false on an instance made with new.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean POSSUI_MONTAGEM
        {
            get
            {
                return _POSSUI_MONTAGEM;
            }
            set
            {
                OnPOSSUI_MONTAGEMChanging(value);
                ReportPropertyChanging("POSSUI_MONTAGEM");
                _POSSUI_MONTAGEM = StructuralObject.SetValidValue(value, "POSSUI_MONTAGEM");
                ReportPropertyChanged("POSSUI_MONTAGEM");
                OnPOSSUI_MONTAGEMChanged();
            }
        }
        private global::System.Boolean _POSSUI_MONTAGEM;
        partial void OnPOSSUI_MONTAGEMChanging(global::System.Boolean value);
        partial void OnPOSSUI_MONTAGEMChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean PERMITE_ENTREGA_FUTURA
        {
            get
            {
                return _PERMITE_ENTREGA_FUTURA;
            }
            set
            {
                OnPERMITE_ENTREGA_FUTURAChanging(value);
                ReportPropertyChanging("PERMITE_ENTREGA_FUTURA");
                _PERMITE_ENTREGA_FUTURA = StructuralObject.SetValidValue(value, "PERMITE_ENTREGA_FUTURA");
                ReportPropertyChanged("PERMITE_ENTREGA_FUTURA");
                OnPERMITE_ENTREGA_FUTURAChanged();
            }
        }
        private global::System.Boolean _PERMITE_ENTREGA_FUTURA;
        partial void OnPERMITE_ENTREGA_FUTURAChanging(global::System.Boolean value);
        partial void OnPERMITE_ENTREGA_FUTURAChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NATUREZA_RECEITA
        {
            get
            {
                return _NATUREZA_RECEITA;
            }
            set
            {
                OnNATUREZA_RECEITAChanging(value);
                ReportPropertyChanging("NATUREZA_RECEITA");
                _NATUREZA_RECEITA = StructuralObject.SetValidValue(value, true, "NATUREZA_RECEITA");
                ReportPropertyChanged("NATUREZA_RECEITA");
                OnNATUREZA_RECEITAChanged();
            }
        }
        private global::System.String _NATUREZA_RECEITA;
        partial void OnNATUREZA_RECEITAChanging(global::System.String value);
        partial void OnNATUREZA_RECEITAChanged();
    
        /// <summary>
        /// A required Boolean, the last one set by CreatePRODUTOS before the key. It is not checked
        /// against any code or string property.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean POSSUI_GTIN
        {
            get
            {
                return _POSSUI_GTIN;
            }
            set
            {
                OnPOSSUI_GTINChanging(value);
                ReportPropertyChanging("POSSUI_GTIN");
                _POSSUI_GTIN = StructuralObject.SetValidValue(value, "POSSUI_GTIN");
                ReportPropertyChanged("POSSUI_GTIN");
                OnPOSSUI_GTINChanged();
            }
        }
        private global::System.Boolean _POSSUI_GTIN;
        partial void OnPOSSUI_GTINChanging(global::System.Boolean value);
        partial void OnPOSSUI_GTINChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_ALIQUOTA_PIS_COFINS_DIF
        {
            get
            {
                return _COD_ALIQUOTA_PIS_COFINS_DIF;
            }
            set
            {
                OnCOD_ALIQUOTA_PIS_COFINS_DIFChanging(value);
                ReportPropertyChanging("COD_ALIQUOTA_PIS_COFINS_DIF");
                _COD_ALIQUOTA_PIS_COFINS_DIF = StructuralObject.SetValidValue(value, true, "COD_ALIQUOTA_PIS_COFINS_DIF");
                ReportPropertyChanged("COD_ALIQUOTA_PIS_COFINS_DIF");
                OnCOD_ALIQUOTA_PIS_COFINS_DIFChanged();
            }
        }
        private global::System.String _COD_ALIQUOTA_PIS_COFINS_DIF;
        partial void OnCOD_ALIQUOTA_PIS_COFINS_DIFChanging(global::System.String value);
        partial void OnCOD_ALIQUOTA_PIS_COFINS_DIFChanged();
    
        /// <summary>
        /// The getter returns a copy through GetValidValue, so p.LX_HASH == p.LX_HASH is false for
        /// a non-null value, because == on arrays compares references. Compare contents with
        /// Enumerable.SequenceEqual instead.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                _LX_HASH = StructuralObject.SetValidValue(value, true, "LX_HASH");
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// A nullable int with no matching navigation property in this class. null and 0 stay
        /// distinct.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_ARTIGO
        {
            get
            {
                return _ID_ARTIGO;
            }
            set
            {
                OnID_ARTIGOChanging(value);
                ReportPropertyChanging("ID_ARTIGO");
                _ID_ARTIGO = StructuralObject.SetValidValue(value, "ID_ARTIGO");
                ReportPropertyChanged("ID_ARTIGO");
                OnID_ARTIGOChanged();
            }
        }
        private Nullable<global::System.Int32> _ID_ARTIGO;
        partial void OnID_ARTIGOChanging(Nullable<global::System.Int32> value);
        partial void OnID_ARTIGOChanged();
    
        /// <summary>
        /// A nullable DateTime stored as passed, with no check against the other dates on the
        /// product.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_LIMITE_PEDIDO
        {
            get
            {
                return _DATA_LIMITE_PEDIDO;
            }
            set
            {
                OnDATA_LIMITE_PEDIDOChanging(value);
                ReportPropertyChanging("DATA_LIMITE_PEDIDO");
                _DATA_LIMITE_PEDIDO = StructuralObject.SetValidValue(value, "DATA_LIMITE_PEDIDO");
                ReportPropertyChanged("DATA_LIMITE_PEDIDO");
                OnDATA_LIMITE_PEDIDOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_LIMITE_PEDIDO;
        partial void OnDATA_LIMITE_PEDIDOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_LIMITE_PEDIDOChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            // Returns the second key member. It is 0 on any instance where it was never assigned,
            // so 0 cannot tell an unset key from a real key value of 0.
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                // ID_BELTARO is one of the two key members, with PRODUTO. Once the instance is
                // tracked by an ObjectContext, ReportPropertyChanging on a key member throws
                // InvalidOperationException. This equality test lets a caller assign the value the
                // entity already holds without hitting that exception, for example when copying
                // every field from an incoming record onto a tracked product. A different value
                // still throws on a tracked instance. Set the key only while the object is
                // detached, or before it is added to a context.
                if (_ID_BELTARO != value)
                {
                    OnID_BELTAROChanging(value);
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                    OnID_BELTAROChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the second key member. Writing it directly skips the guard, both hooks
        /// and the change reports, so the change tracker keeps the old key.
        /// </summary>
        private global::System.Int32 _ID_BELTARO;
        partial void OnID_BELTAROChanging(global::System.Int32 value);
        partial void OnID_BELTAROChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12577_PRODUTOS", "COLECOES")]
        public COLECOES COLECOES
        {
            // Reads Value from the EntityReference that the RelationshipManager keeps for the
            // association named "StageOmniModel.FK_XFK12577_PRODUTOS", at the role "COLECOES".
            // Value is null when the related object is not in memory. If the owning context has
            // lazy loading turned on, reading it can run a query.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COLECOES>("StageOmniModel.FK_XFK12577_PRODUTOS", "COLECOES").Value;
            }
            // Assigning an entity links this product to it, and assigning null removes the link.
            // Both changes act on the relationship held by the RelationshipManager, not on any
            // scalar field of this class.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COLECOES>("StageOmniModel.FK_XFK12577_PRODUTOS", "COLECOES").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<COLECOES> COLECOESReference
        {
            // Returns the EntityReference object itself rather than its Value, which gives access
            // to Load, IsLoaded and EntityKey. Setting EntityKey on it links a related row by key
            // without loading that row.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COLECOES>("StageOmniModel.FK_XFK12577_PRODUTOS", "COLECOES");
            }
            set
            {
                // A null assignment is ignored, so this property can never be cleared through its
                // setter. A non-null reference goes to InitializeRelatedReference.
                // DataMemberAttribute makes this property part of the serialized form, so a
                // serializer can set it while rebuilding the object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<COLECOES>("StageOmniModel.FK_XFK12577_PRODUTOS", "COLECOES", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12055_PRODUTO_CORES", "PRODUTO_CORES")]
        public EntityCollection<PRODUTO_CORES> PRODUTO_CORES
        {
            get
            {
                // Returns the EntityCollection for this product's side of
                // "StageOmniModel.FK_XFK12055_PRODUTO_CORES". Its Count covers only the entries
                // already in memory. It is 0 until Load, an Include or lazy loading brings rows
                // in, even when related rows exist.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTO_CORES>("StageOmniModel.FK_XFK12055_PRODUTO_CORES", "PRODUTO_CORES");
            }
            set
            {
                // A null assignment is ignored, and a non-null collection goes to
                // InitializeRelatedCollection. XmlIgnore and SoapIgnore drop this collection from
                // XmlSerializer and SOAP output, but DataMemberAttribute keeps it in DataContract
                // output.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTO_CORES>("StageOmniModel.FK_XFK12055_PRODUTO_CORES", "PRODUTO_CORES", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12596_PRODUTOS", "PRODUTOS_GRIFFES")]
        public PRODUTOS_GRIFFES PRODUTOS_GRIFFES
        {
            get
            {
                // The association name "StageOmniModel.FK_XFK12596_PRODUTOS" and role
                // "PRODUTOS_GRIFFES" are repeated in the getter, the setter and the Reference
                // property below, and the attribute above gives them as namespace and name. All of
                // them must match the model, or the RelationshipManager call fails when it runs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK12596_PRODUTOS", "PRODUTOS_GRIFFES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK12596_PRODUTOS", "PRODUTOS_GRIFFES").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_GRIFFES> PRODUTOS_GRIFFESReference
        {
            get
            {
                // Returns the same relationship that the property above reads. Calling Load on it
                // when the entity is not attached to a context throws, so this is used after the
                // product has been queried or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK12596_PRODUTOS", "PRODUTOS_GRIFFES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_GRIFFES>("StageOmniModel.FK_XFK12596_PRODUTOS", "PRODUTOS_GRIFFES", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12597_PRODUTOS", "PRODUTOS_LINHAS")]
        public PRODUTOS_LINHAS PRODUTOS_LINHAS
        {
            get
            {
                // Like the other reference properties, this reads through the RelationshipManager
                // each time rather than from a field. Two reads can therefore differ if another
                // part of the program changes the relationship in between.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK12597_PRODUTOS", "PRODUTOS_LINHAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK12597_PRODUTOS", "PRODUTOS_LINHAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_LINHAS> PRODUTOS_LINHASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK12597_PRODUTOS", "PRODUTOS_LINHAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_LINHAS>("StageOmniModel.FK_XFK12597_PRODUTOS", "PRODUTOS_LINHAS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12599_PRODUTOS", "PRODUTOS_TAMANHOS")]
        public PRODUTOS_TAMANHOS PRODUTOS_TAMANHOS
        {
            get
            {
                // With the class marked IsReference=true, the DataContract serializer writes an
                // entity reached twice only once and refers back to it. Two entities that point at
                // each other therefore do not recurse endlessly when this property is serialized.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK12599_PRODUTOS", "PRODUTOS_TAMANHOS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK12599_PRODUTOS", "PRODUTOS_TAMANHOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_TAMANHOS> PRODUTOS_TAMANHOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK12599_PRODUTOS", "PRODUTOS_TAMANHOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_TAMANHOS>("StageOmniModel.FK_XFK12599_PRODUTOS", "PRODUTOS_TAMANHOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12602_PRODUTOS", "PRODUTOS_SUBGRUPO")]
        public PRODUTOS_SUBGRUPO PRODUTOS_SUBGRUPO
        {
            get
            {
                // Assigning an entity tracked by a different ObjectContext than this product's
                // makes the relationship change throw. Both ends must belong to the same context,
                // or one of them must be detached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK12602_PRODUTOS", "PRODUTOS_SUBGRUPO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK12602_PRODUTOS", "PRODUTOS_SUBGRUPO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_SUBGRUPO> PRODUTOS_SUBGRUPOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK12602_PRODUTOS", "PRODUTOS_SUBGRUPO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_SUBGRUPO>("StageOmniModel.FK_XFK12602_PRODUTOS", "PRODUTOS_SUBGRUPO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS_PRECOS")]
        public EntityCollection<PRODUTOS_PRECOS> PRODUTOS_PRECOS
        {
            get
            {
                // Adding an entity to this collection while the product is tracked brings the
                // added entity into the same context, and a detached one becomes Added. The new
                // row is written at the next SaveChanges.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS_PRECOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_PRECOS>("StageOmniModel.FK_XFK12639_PRODUTOS_PRECOS", "PRODUTOS_PRECOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12675_PRODUTOS", "PRODUTOS_TIPOS")]
        public PRODUTOS_TIPOS PRODUTOS_TIPOS
        {
            get
            {
                // A reference to a single related entity, read as Value on each call. On a
                // detached product with nothing loaded it returns null rather than throwing.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK12675_PRODUTOS", "PRODUTOS_TIPOS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK12675_PRODUTOS", "PRODUTOS_TIPOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_TIPOS> PRODUTOS_TIPOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK12675_PRODUTOS", "PRODUTOS_TIPOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_TIPOS>("StageOmniModel.FK_XFK12675_PRODUTOS", "PRODUTOS_TIPOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS_FOTO")]
        public EntityCollection<PRODUTOS_FOTO> PRODUTOS_FOTO
        {
            get
            {
                // The collection object comes from the RelationshipManager, not from a field of
                // this class, so replacing it through the setter goes through
                // InitializeRelatedCollection instead of a simple store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_FOTO>("StageOmniModel.FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS_FOTO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_FOTO>("StageOmniModel.FK_XFK12692_PRODUTOS_FOTO", "PRODUTOS_FOTO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK13839_PRODUTOS", "PRODUTOS_SUBCATEGORIA")]
        public PRODUTOS_SUBCATEGORIA PRODUTOS_SUBCATEGORIA
        {
            get
            {
                // The getter uses the association "StageOmniModel.FK_XFK13839_PRODUTOS" with role
                // "PRODUTOS_SUBCATEGORIA". Renaming either string here without changing the model
                // breaks both this property and its Reference twin below.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBCATEGORIA>("StageOmniModel.FK_XFK13839_PRODUTOS", "PRODUTOS_SUBCATEGORIA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBCATEGORIA>("StageOmniModel.FK_XFK13839_PRODUTOS", "PRODUTOS_SUBCATEGORIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_SUBCATEGORIA> PRODUTOS_SUBCATEGORIAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SUBCATEGORIA>("StageOmniModel.FK_XFK13839_PRODUTOS", "PRODUTOS_SUBCATEGORIA");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_SUBCATEGORIA>("StageOmniModel.FK_XFK13839_PRODUTOS", "PRODUTOS_SUBCATEGORIA", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK14982_PRODUTOS", "PRODUTOS_SOLUCAO")]
        public PRODUTOS_SOLUCAO PRODUTOS_SOLUCAO
        {
            get
            {
                // Setting this property changes only the relationship. None of the scalar setters
                // runs, so none of the partial property hooks declared above is called.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SOLUCAO>("StageOmniModel.FK_XFK14982_PRODUTOS", "PRODUTOS_SOLUCAO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SOLUCAO>("StageOmniModel.FK_XFK14982_PRODUTOS", "PRODUTOS_SOLUCAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_SOLUCAO> PRODUTOS_SOLUCAOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SOLUCAO>("StageOmniModel.FK_XFK14982_PRODUTOS", "PRODUTOS_SOLUCAO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_SOLUCAO>("StageOmniModel.FK_XFK14982_PRODUTOS", "PRODUTOS_SOLUCAO", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK14983_PRODUTOS", "PRODUTOS_SEGMENTO")]
        public PRODUTOS_SEGMENTO PRODUTOS_SEGMENTO
        {
            get
            {
                // The last of the reference navigation properties. Like the others, it has a
                // Reference twin below that exposes Load and IsLoaded for explicit loading.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SEGMENTO>("StageOmniModel.FK_XFK14983_PRODUTOS", "PRODUTOS_SEGMENTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SEGMENTO>("StageOmniModel.FK_XFK14983_PRODUTOS", "PRODUTOS_SEGMENTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS_SEGMENTO> PRODUTOS_SEGMENTOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS_SEGMENTO>("StageOmniModel.FK_XFK14983_PRODUTOS", "PRODUTOS_SEGMENTO");
            }
            set
            {
                // As with every Reference setter here, null is ignored and any other value goes to
                // InitializeRelatedReference under the same association and role names that the
                // getter above uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS_SEGMENTO>("StageOmniModel.FK_XFK14983_PRODUTOS", "PRODUTOS_SEGMENTO", value);
                }
            }
        }

        #endregion

    }
}
