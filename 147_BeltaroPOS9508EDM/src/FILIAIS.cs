/*
 * Maps one FILIAIS entity of the BeltaroERPModel conceptual model onto an Entity Framework
 * EntityObject, so an object context can materialize, track and save it. Each scalar property
 * keeps its value in a private backing field and brackets every write with ReportPropertyChanging
 * and ReportPropertyChanged, so the change tracker sees the old value before the write and the new
 * one after it. StructuralObject.SetValidValue enforces in code the nullability that the
 * EdmScalarProperty attribute declares. The static CreateFILIAIS factory fills every member marked
 * IsNullable=false, while nullable members stay at their defaults until assigned. LOJA_RESERVA has
 * no field of its own and reaches related entities through the relationship manager. The
 * serialization attributes decide which members each serializer writes.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// Binds the class to the FILIAIS entity type in the BeltaroERPModel namespace, and these
    /// strings must match the conceptual model for the type to map at run time. Serializable allows
    /// formatter-based copying of the fields. DataContract with IsReference=true makes
    /// DataContractSerializer write references instead of copies. An object graph that reaches the
    /// same entity twice, or loops back through LOJA_RESERVA, is therefore written once rather than
    /// duplicated or followed without end.
    /// </summary>
    [EdmEntityType(NamespaceName="BeltaroERPModel", Name="FILIAIS")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class FILIAIS : EntityObject
    {    
        /// <summary>
        /// Builds an instance in one call with every property that the attributes mark
        /// IsNullable=false, which is 29 members. Each argument goes through the matching property
        /// setter, so the setter checks apply here too. A null cOD_FILIAL, cLIFOR, cGC_CPF, rEGIAO
        /// or tIPO_TRIBUTACAO throws from SetValidValue before the method returns, and the
        /// half-filled object is never handed back. The Boolean, Int32 and Byte parameters cannot
        /// be null. They would read false or 0 on a bare new FILIAIS(), but this forces the caller
        /// to choose them. Nullable members are not parameters and stay null.
        /// </summary>
        public static FILIAIS CreateFILIAIS(global::System.String fILIAL, global::System.Int32 eMPRESA, global::System.String cOD_FILIAL, global::System.String cLIFOR, global::System.Boolean fILIAL_PROPRIA, global::System.String cGC_CPF, global::System.String rEGIAO, global::System.Boolean eSTOQUE_CTRL_PECA_UNICA, global::System.Boolean eSTOQUE_CTRL_PECA, global::System.Boolean pERMITE_EST_NEGATIVO, global::System.Boolean cTRL_ESTOQUE_MATERIAL, global::System.Boolean cTRL_ESTOQUE_PRODUTO, global::System.Boolean cTRL_LOJA_VAREJO, global::System.Boolean cTRL_PRODUCAO_PRODUTO, global::System.Boolean cTRL_VENDA_PRODUTO, global::System.Boolean cTRL_VENDA_MATERIAL, global::System.Boolean cTRL_PRODUCAO_MATERIAL, global::System.Boolean iNDICA_ARMAZEM, global::System.Boolean iNDICA_SEGUNDA_QUALIDADE, global::System.Boolean iNDICA_BENEFICIADOR, global::System.Boolean iNDICA_FRANQUIA, global::System.Boolean sOMENTE_ARMAZEM, global::System.Boolean iNDICA_CFOP_SOMENTE_REVENDA, global::System.Boolean fECHA_CUSTO_MEDIO, global::System.Boolean fECHA_CM_AJUSTE_INFLACAO, global::System.Boolean iNDICA_ECF_SERIE, global::System.String tIPO_TRIBUTACAO, global::System.Boolean iNDICA_CPRB, global::System.Byte aTIVA_MONITOR_FFC)
        {
            // The new object is detached and belongs to no object context. The property writes
            // that follow are not recorded as modifications, and nothing is inserted until the
            // caller adds the object to a context and saves.
            FILIAIS fILIAIS = new FILIAIS();
            // The key is assigned first through its guarded setter. The backing field starts null,
            // so any non-null fILIAL differs from it and is stored. If fILIAL is itself null, null
            // != null is false, the setter does nothing, and the key stays null without the
            // ConstraintException that the other non-nullable string setters raise.
            fILIAIS.FILIAL = fILIAL;
            // EMPRESA is a plain Int32, so there is no null case here. On a bare instance it would
            // read 0, and the factory makes that value an explicit choice.
            fILIAIS.EMPRESA = eMPRESA;
            fILIAIS.COD_FILIAL = cOD_FILIAL;
            fILIAIS.CLIFOR = cLIFOR;
            fILIAIS.FILIAL_PROPRIA = fILIAL_PROPRIA;
            // CGC_CPF goes through SetValidValue with isNullable false, so a null argument stops
            // the factory at this line. Only FILIAL, EMPRESA, COD_FILIAL and CLIFOR have been
            // assigned at that point, and the partly built object is discarded with the exception.
            fILIAIS.CGC_CPF = cGC_CPF;
            fILIAIS.REGIAO = rEGIAO;
            fILIAIS.ESTOQUE_CTRL_PECA_UNICA = eSTOQUE_CTRL_PECA_UNICA;
            fILIAIS.ESTOQUE_CTRL_PECA = eSTOQUE_CTRL_PECA;
            fILIAIS.PERMITE_EST_NEGATIVO = pERMITE_EST_NEGATIVO;
            fILIAIS.CTRL_ESTOQUE_MATERIAL = cTRL_ESTOQUE_MATERIAL;
            fILIAIS.CTRL_ESTOQUE_PRODUTO = cTRL_ESTOQUE_PRODUTO;
            fILIAIS.CTRL_LOJA_VAREJO = cTRL_LOJA_VAREJO;
            fILIAIS.CTRL_PRODUCAO_PRODUTO = cTRL_PRODUCAO_PRODUTO;
            fILIAIS.CTRL_VENDA_PRODUTO = cTRL_VENDA_PRODUTO;
            fILIAIS.CTRL_VENDA_MATERIAL = cTRL_VENDA_MATERIAL;
            fILIAIS.CTRL_PRODUCAO_MATERIAL = cTRL_PRODUCAO_MATERIAL;
            fILIAIS.INDICA_ARMAZEM = iNDICA_ARMAZEM;
            fILIAIS.INDICA_SEGUNDA_QUALIDADE = iNDICA_SEGUNDA_QUALIDADE;
            fILIAIS.INDICA_BENEFICIADOR = iNDICA_BENEFICIADOR;
            fILIAIS.INDICA_FRANQUIA = iNDICA_FRANQUIA;
            fILIAIS.SOMENTE_ARMAZEM = sOMENTE_ARMAZEM;
            fILIAIS.INDICA_CFOP_SOMENTE_REVENDA = iNDICA_CFOP_SOMENTE_REVENDA;
            fILIAIS.FECHA_CUSTO_MEDIO = fECHA_CUSTO_MEDIO;
            fILIAIS.FECHA_CM_AJUSTE_INFLACAO = fECHA_CM_AJUSTE_INFLACAO;
            fILIAIS.INDICA_ECF_SERIE = iNDICA_ECF_SERIE;
            // TIPO_TRIBUTACAO is the last non-nullable string in the parameter list. After this
            // line, none of the remaining parameters can trigger a null-constraint exception.
            fILIAIS.TIPO_TRIBUTACAO = tIPO_TRIBUTACAO;
            fILIAIS.INDICA_CPRB = iNDICA_CPRB;
            // ATIVA_MONITOR_FFC is a non-nullable Byte and holds only 0 to 255. A caller with an
            // int such as 300 must convert it first, and an unchecked cast wraps 300 to 44 without
            // any error.
            fILIAIS.ATIVA_MONITOR_FFC = aTIVA_MONITOR_FFC;
            // The instance is returned with all non-nullable members set and all nullable ones
            // null. Its LOJA_RESERVA collection is not created until that property is first read.
            return fILIAIS;
        }
        /// <summary>
        /// FILIAL is the only member with EntityKeyProperty=true, so this single string is the
        /// entity key. Two instances with the same FILIAL value count as the same entity to an
        /// object context, and attaching both to one context raises a key conflict.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // Only the key setter compares old and new values before writing. String != is
                // ordinal and case-sensitive, so assigning "A1" over "A1" is skipped with no
                // notifications, while "a1" over "A1" counts as a change. Skipping identical
                // writes keeps a same-value assignment on a tracked entity harmless. A real change
                // reaches ReportPropertyChanging, where the change tracker rejects key edits on
                // attached entities that are not newly added.
                if (_FILIAL != value)
                {
                    // Must run before the field changes so the tracker can capture the original
                    // value. It also raises PropertyChanging. The string literal has to equal the
                    // property name exactly, or the notification names a member the tracker does
                    // not know.
                    this.ReportPropertyChanging("FILIAL");
                    // With isNullable false, SetValidValue throws ConstraintException for null.
                    // That happens only when a non-null key is being replaced by null, because a
                    // null assigned over a null field never passes the guard. If it throws,
                    // ReportPropertyChanged is skipped and the field keeps its old value.
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    // Runs after the field holds the new value. For a tracked entity, this is the
                    // step that records the member as changed, and it raises PropertyChanged for
                    // any listeners.
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// Backing store for the key. It starts null on a new instance, so a bare new FILIAIS() has
        /// no usable key until FILIAL is assigned.
        /// </summary>
        private global::System.String _FILIAL;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                // Unlike FILIAL, non-key setters do not compare values. Assigning the value
                // already held still calls both notification methods, so on a tracked entity the
                // property can be flagged as modified and sent in the next update. The same holds
                // for every setter below.
                this.ReportPropertyChanging("EMPRESA");
                // The Int32 overload of SetValidValue has no null to reject and returns the value
                // as given. Every non-nullable value-type property in this class works the same
                // way.
                _EMPRESA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMPRESA");
            }
        }
        private global::System.Int32 _EMPRESA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                // IsNullable=true in the attribute matches the true passed to SetValidValue on the
                // next line. The attribute describes the model and the argument enforces it, so a
                // change to one needs the same change to the other.
                this.ReportPropertyChanging("CONTA_CONTABIL");
                // With isNullable true, a null value is stored as null without an exception.
                // Clearing this member therefore means assigning null.
                _CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CONTABIL");
            }
        }
        private global::System.String _CONTA_CONTABIL;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_ESTOQUE_IDEAL
        {
            get
            {
                return _TIPO_ESTOQUE_IDEAL;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ESTOQUE_IDEAL");
                _TIPO_ESTOQUE_IDEAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ESTOQUE_IDEAL");
            }
        }
        private global::System.String _TIPO_ESTOQUE_IDEAL;


        /// <summary>
        /// COD_FILIAL is non-nullable and filled by the factory. On a bare new FILIAIS() it still
        /// reads null, because the null check lives only in the setter and nothing validates the
        /// backing field on its own.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("COD_FILIAL");
                _COD_FILIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COD_FILIAL");
            }
        }
        private global::System.String _COD_FILIAL;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_FILIAL
        {
            get
            {
                return _TIPO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_FILIAL");
                _TIPO_FILIAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_FILIAL");
            }
        }
        private global::System.String _TIPO_FILIAL;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CLIFOR
        {
            get
            {
                return _CLIFOR;
            }
            set
            {
                this.ReportPropertyChanging("CLIFOR");
                // CLIFOR rejects null through SetValidValue with false. Like the other
                // non-nullable strings, it accepts any non-null text, with no length or format
                // check at this level.
                _CLIFOR = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CLIFOR");
            }
        }
        private global::System.String _CLIFOR;


        /// <summary>
        /// Non-nullable Boolean members map to plain bool, so there is no third state for unknown.
        /// A new instance reads false here until the factory or a caller sets it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean FILIAL_PROPRIA
        {
            get
            {
                return _FILIAL_PROPRIA;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_PROPRIA");
                _FILIAL_PROPRIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FILIAL_PROPRIA");
            }
        }
        private global::System.Boolean _FILIAL_PROPRIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String CGC_CPF
        {
            get
            {
                return _CGC_CPF;
            }
            set
            {
                this.ReportPropertyChanging("CGC_CPF");
                _CGC_CPF = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CGC_CPF");
            }
        }
        private global::System.String _CGC_CPF;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String MATRIZ
        {
            get
            {
                return _MATRIZ;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ");
                _MATRIZ = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ");
            }
        }
        private global::System.String _MATRIZ;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String REGIAO
        {
            get
            {
                return _REGIAO;
            }
            set
            {
                this.ReportPropertyChanging("REGIAO");
                _REGIAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("REGIAO");
            }
        }
        private global::System.String _REGIAO;


        /// <summary>
        /// ESTOQUE_CTRL_PECA_UNICA and ESTOQUE_CTRL_PECA are separate flags. No setter ties one to
        /// the other, so any rule that combines them has to be enforced by the caller.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ESTOQUE_CTRL_PECA_UNICA
        {
            get
            {
                return _ESTOQUE_CTRL_PECA_UNICA;
            }
            set
            {
                this.ReportPropertyChanging("ESTOQUE_CTRL_PECA_UNICA");
                _ESTOQUE_CTRL_PECA_UNICA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_CTRL_PECA_UNICA");
            }
        }
        private global::System.Boolean _ESTOQUE_CTRL_PECA_UNICA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean ESTOQUE_CTRL_PECA
        {
            get
            {
                return _ESTOQUE_CTRL_PECA;
            }
            set
            {
                this.ReportPropertyChanging("ESTOQUE_CTRL_PECA");
                _ESTOQUE_CTRL_PECA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_CTRL_PECA");
            }
        }
        private global::System.Boolean _ESTOQUE_CTRL_PECA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SEQUENCIA_PECAS
        {
            get
            {
                return _SEQUENCIA_PECAS;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_PECAS");
                _SEQUENCIA_PECAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_PECAS");
            }
        }
        private global::System.String _SEQUENCIA_PECAS;


        /// <summary>
        /// This is the only byte-array property, and its getter is the only one that goes through
        /// StructuralObject.GetValidValue. That helper hands back a copy, so editing elements of
        /// the returned array changes nothing in the entity and raises no notification. To change
        /// the stored bytes, assign a whole new array.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                // With isNullable true, a null array is accepted and stored as null. A non-null
                // array is handled by the byte-array overload of SetValidValue rather than
                // assigned directly.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private byte[] _TIMESTAMP;


        /// <summary>
        /// Nullable&lt;Int16&gt; keeps null distinct from 0, and the nullable overload of
        /// SetValidValue passes null through unchanged. The range is -32768 to 32767, so an int of
        /// 40000 has to be converted by the caller, and an unchecked cast turns it into -25536.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> TEMPO_ATENDIMENTO
        {
            get
            {
                return _TEMPO_ATENDIMENTO;
            }
            set
            {
                this.ReportPropertyChanging("TEMPO_ATENDIMENTO");
                _TEMPO_ATENDIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TEMPO_ATENDIMENTO");
            }
        }
        private global::System.Nullable<global::System.Int16> _TEMPO_ATENDIMENTO;


        /// <summary>
        /// A nullable DateTime, where null means no date is held. The setter keeps the value
        /// exactly as given, including its Kind, and does no conversion or range check.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                this.ReportPropertyChanging("REDE_LOJAS");
                _REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REDE_LOJAS");
            }
        }
        private global::System.String _REDE_LOJAS;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> NAO_GERA_ENTRADA_LOJA_AUTO
        {
            get
            {
                return _NAO_GERA_ENTRADA_LOJA_AUTO;
            }
            set
            {
                this.ReportPropertyChanging("NAO_GERA_ENTRADA_LOJA_AUTO");
                _NAO_GERA_ENTRADA_LOJA_AUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_GERA_ENTRADA_LOJA_AUTO");
            }
        }
        private global::System.Nullable<global::System.Int16> _NAO_GERA_ENTRADA_LOJA_AUTO;


        /// <summary>
        /// Nullable&lt;Decimal&gt; keeps the caller's scale, so 1.50m stays 1.50. The setter does
        /// no rounding or range check of its own.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> FATOR_CUSTO_LOJA
        {
            get
            {
                return _FATOR_CUSTO_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_CUSTO_LOJA");
                _FATOR_CUSTO_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_CUSTO_LOJA");
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_CUSTO_LOJA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean PERMITE_EST_NEGATIVO
        {
            get
            {
                return _PERMITE_EST_NEGATIVO;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_EST_NEGATIVO");
                _PERMITE_EST_NEGATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERMITE_EST_NEGATIVO");
            }
        }
        private global::System.Boolean _PERMITE_EST_NEGATIVO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_ESTOQUE_MATERIAL
        {
            get
            {
                return _CTRL_ESTOQUE_MATERIAL;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_ESTOQUE_MATERIAL");
                _CTRL_ESTOQUE_MATERIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_ESTOQUE_MATERIAL");
            }
        }
        private global::System.Boolean _CTRL_ESTOQUE_MATERIAL;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_ESTOQUE_PRODUTO
        {
            get
            {
                return _CTRL_ESTOQUE_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_ESTOQUE_PRODUTO");
                _CTRL_ESTOQUE_PRODUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_ESTOQUE_PRODUTO");
            }
        }
        private global::System.Boolean _CTRL_ESTOQUE_PRODUTO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_LOJA_VAREJO
        {
            get
            {
                return _CTRL_LOJA_VAREJO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_LOJA_VAREJO");
                _CTRL_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_LOJA_VAREJO");
            }
        }
        private global::System.Boolean _CTRL_LOJA_VAREJO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_PRODUCAO_PRODUTO
        {
            get
            {
                return _CTRL_PRODUCAO_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_PRODUCAO_PRODUTO");
                _CTRL_PRODUCAO_PRODUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_PRODUCAO_PRODUTO");
            }
        }
        private global::System.Boolean _CTRL_PRODUCAO_PRODUTO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_VENDA_PRODUTO
        {
            get
            {
                return _CTRL_VENDA_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_VENDA_PRODUTO");
                _CTRL_VENDA_PRODUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_VENDA_PRODUTO");
            }
        }
        private global::System.Boolean _CTRL_VENDA_PRODUTO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_VENDA_MATERIAL
        {
            get
            {
                return _CTRL_VENDA_MATERIAL;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_VENDA_MATERIAL");
                _CTRL_VENDA_MATERIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_VENDA_MATERIAL");
            }
        }
        private global::System.Boolean _CTRL_VENDA_MATERIAL;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean CTRL_PRODUCAO_MATERIAL
        {
            get
            {
                return _CTRL_PRODUCAO_MATERIAL;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_PRODUCAO_MATERIAL");
                _CTRL_PRODUCAO_MATERIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_PRODUCAO_MATERIAL");
            }
        }
        private global::System.Boolean _CTRL_PRODUCAO_MATERIAL;


        /// <summary>
        /// Nullable&lt;Int32&gt;: null and 0 are different stored states, and negative values are
        /// not rejected here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> AREA_M2
        {
            get
            {
                return _AREA_M2;
            }
            set
            {
                this.ReportPropertyChanging("AREA_M2");
                _AREA_M2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AREA_M2");
            }
        }
        private global::System.Nullable<global::System.Int32> _AREA_M2;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String VENDEDOR_PADRAO_FRANQUIA
        {
            get
            {
                return _VENDEDOR_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("VENDEDOR_PADRAO_FRANQUIA");
                _VENDEDOR_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VENDEDOR_PADRAO_FRANQUIA");
            }
        }
        private global::System.String _VENDEDOR_PADRAO_FRANQUIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FORMA_PGTO_PADRAO_FRANQUIA
        {
            get
            {
                return _FORMA_PGTO_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("FORMA_PGTO_PADRAO_FRANQUIA");
                _FORMA_PGTO_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FORMA_PGTO_PADRAO_FRANQUIA");
            }
        }
        private global::System.String _FORMA_PGTO_PADRAO_FRANQUIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CLIENTE_VAREJO_PADRAO_FRANQUIA
        {
            get
            {
                return _CLIENTE_VAREJO_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("CLIENTE_VAREJO_PADRAO_FRANQUIA");
                _CLIENTE_VAREJO_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLIENTE_VAREJO_PADRAO_FRANQUIA");
            }
        }
        private global::System.String _CLIENTE_VAREJO_PADRAO_FRANQUIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String RECEBER_PADRAO_FRANQUIA
        {
            get
            {
                return _RECEBER_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("RECEBER_PADRAO_FRANQUIA");
                _RECEBER_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RECEBER_PADRAO_FRANQUIA");
            }
        }
        private global::System.String _RECEBER_PADRAO_FRANQUIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int16> EXPORTA_PGTOS_FRANQUIA
        {
            get
            {
                return _EXPORTA_PGTOS_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("EXPORTA_PGTOS_FRANQUIA");
                _EXPORTA_PGTOS_FRANQUIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EXPORTA_PGTOS_FRANQUIA");
            }
        }
        private global::System.Nullable<global::System.Int16> _EXPORTA_PGTOS_FRANQUIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INDICA_ARMAZEM
        {
            get
            {
                return _INDICA_ARMAZEM;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ARMAZEM");
                _INDICA_ARMAZEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_ARMAZEM");
            }
        }
        private global::System.Boolean _INDICA_ARMAZEM;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INDICA_SEGUNDA_QUALIDADE
        {
            get
            {
                return _INDICA_SEGUNDA_QUALIDADE;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SEGUNDA_QUALIDADE");
                _INDICA_SEGUNDA_QUALIDADE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_SEGUNDA_QUALIDADE");
            }
        }
        private global::System.Boolean _INDICA_SEGUNDA_QUALIDADE;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INDICA_BENEFICIADOR
        {
            get
            {
                return _INDICA_BENEFICIADOR;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_BENEFICIADOR");
                _INDICA_BENEFICIADOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_BENEFICIADOR");
            }
        }
        private global::System.Boolean _INDICA_BENEFICIADOR;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String REGIAO_SUPERVISAO
        {
            get
            {
                return _REGIAO_SUPERVISAO;
            }
            set
            {
                this.ReportPropertyChanging("REGIAO_SUPERVISAO");
                _REGIAO_SUPERVISAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REGIAO_SUPERVISAO");
            }
        }
        private global::System.String _REGIAO_SUPERVISAO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INDICA_FRANQUIA
        {
            get
            {
                return _INDICA_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_FRANQUIA");
                _INDICA_FRANQUIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_FRANQUIA");
            }
        }
        private global::System.Boolean _INDICA_FRANQUIA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String MATRIZ_FISCAL
        {
            get
            {
                return _MATRIZ_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ_FISCAL");
                _MATRIZ_FISCAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_FISCAL");
            }
        }
        private global::System.String _MATRIZ_FISCAL;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CTB_CONTA_CONTABIL
        {
            get
            {
                return _CTB_CONTA_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("CTB_CONTA_CONTABIL");
                _CTB_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CTB_CONTA_CONTABIL");
            }
        }
        private global::System.String _CTB_CONTA_CONTABIL;


        /// <summary>
        /// SOMENTE_ARMAZEM is set independently of INDICA_ARMAZEM. Nothing in these setters
        /// prevents SOMENTE_ARMAZEM being true while INDICA_ARMAZEM is false.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean SOMENTE_ARMAZEM
        {
            get
            {
                return _SOMENTE_ARMAZEM;
            }
            set
            {
                this.ReportPropertyChanging("SOMENTE_ARMAZEM");
                _SOMENTE_ARMAZEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SOMENTE_ARMAZEM");
            }
        }
        private global::System.Boolean _SOMENTE_ARMAZEM;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INDICA_CFOP_SOMENTE_REVENDA
        {
            get
            {
                return _INDICA_CFOP_SOMENTE_REVENDA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_CFOP_SOMENTE_REVENDA");
                _INDICA_CFOP_SOMENTE_REVENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_CFOP_SOMENTE_REVENDA");
            }
        }
        private global::System.Boolean _INDICA_CFOP_SOMENTE_REVENDA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String SEQUENCIA_MAPA_RESUMO
        {
            get
            {
                return _SEQUENCIA_MAPA_RESUMO;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_MAPA_RESUMO");
                _SEQUENCIA_MAPA_RESUMO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_MAPA_RESUMO");
            }
        }
        private global::System.String _SEQUENCIA_MAPA_RESUMO;


        /// <summary>
        /// FATOR_P, FATOR_Q, FATOR_F, FATOR_S and FATOR_W all use Nullable&lt;Byte&gt;, holding
        /// null or 0 to 255 with no sign. An int of 256 cast unchecked becomes 0, which is then
        /// stored as a real value, not as null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FATOR_P
        {
            get
            {
                return _FATOR_P;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_P");
                _FATOR_P = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_P");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_P;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FATOR_Q
        {
            get
            {
                return _FATOR_Q;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_Q");
                _FATOR_Q = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_Q");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_Q;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FATOR_F
        {
            get
            {
                return _FATOR_F;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_F");
                _FATOR_F = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_F");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_F;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String COD_FORMA_PGTO_FLUXO
        {
            get
            {
                return _COD_FORMA_PGTO_FLUXO;
            }
            set
            {
                this.ReportPropertyChanging("COD_FORMA_PGTO_FLUXO");
                _COD_FORMA_PGTO_FLUXO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_FORMA_PGTO_FLUXO");
            }
        }
        private global::System.String _COD_FORMA_PGTO_FLUXO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CODIGO_CONTATO
        {
            get
            {
                return _CODIGO_CONTATO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CONTATO");
                _CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CONTATO");
            }
        }
        private global::System.String _CODIGO_CONTATO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean FECHA_CUSTO_MEDIO
        {
            get
            {
                return _FECHA_CUSTO_MEDIO;
            }
            set
            {
                this.ReportPropertyChanging("FECHA_CUSTO_MEDIO");
                _FECHA_CUSTO_MEDIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FECHA_CUSTO_MEDIO");
            }
        }
        private global::System.Boolean _FECHA_CUSTO_MEDIO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean FECHA_CM_AJUSTE_INFLACAO
        {
            get
            {
                return _FECHA_CM_AJUSTE_INFLACAO;
            }
            set
            {
                this.ReportPropertyChanging("FECHA_CM_AJUSTE_INFLACAO");
                _FECHA_CM_AJUSTE_INFLACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FECHA_CM_AJUSTE_INFLACAO");
            }
        }
        private global::System.Boolean _FECHA_CM_AJUSTE_INFLACAO;


        /// <summary>
        /// TIPO_ESTOQUE_IDEAL_MIN and TIPO_ESTOQUE_IDEAL_MAX are both nullable strings. The setters
        /// accept any pair, including one set and the other null, and impose no ordering between
        /// them.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_ESTOQUE_IDEAL_MIN
        {
            get
            {
                return _TIPO_ESTOQUE_IDEAL_MIN;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ESTOQUE_IDEAL_MIN");
                _TIPO_ESTOQUE_IDEAL_MIN = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ESTOQUE_IDEAL_MIN");
            }
        }
        private global::System.String _TIPO_ESTOQUE_IDEAL_MIN;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String TIPO_ESTOQUE_IDEAL_MAX
        {
            get
            {
                return _TIPO_ESTOQUE_IDEAL_MAX;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ESTOQUE_IDEAL_MAX");
                _TIPO_ESTOQUE_IDEAL_MAX = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ESTOQUE_IDEAL_MAX");
            }
        }
        private global::System.String _TIPO_ESTOQUE_IDEAL_MAX;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FATOR_S
        {
            get
            {
                return _FATOR_S;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_S");
                _FATOR_S = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_S");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_S;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> FATOR_W
        {
            get
            {
                return _FATOR_W;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_W");
                _FATOR_W = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_W");
            }
        }
        private global::System.Nullable<global::System.Byte> _FATOR_W;


        /// <summary>
        /// DATA_ABERTURA and DATA_FECHAMENTO are independent. Nothing here checks that one comes
        /// before the other, or that either is set when the other is.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_ABERTURA
        {
            get
            {
                return _DATA_ABERTURA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ABERTURA");
                _DATA_ABERTURA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ABERTURA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_ABERTURA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_FECHAMENTO
        {
            get
            {
                return _DATA_FECHAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FECHAMENTO");
                _DATA_FECHAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FECHAMENTO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_FECHAMENTO;


        /// <summary>
        /// FILIAL_ESPELHO is a plain nullable string, not a navigation property. Setting it neither
        /// loads nor validates any other FILIAIS entity, and FATOR_FILIAL_ESPELHO below is stored
        /// without reference to it.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String FILIAL_ESPELHO
        {
            get
            {
                return _FILIAL_ESPELHO;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_ESPELHO");
                _FILIAL_ESPELHO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL_ESPELHO");
            }
        }
        private global::System.String _FILIAL_ESPELHO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Decimal> FATOR_FILIAL_ESPELHO
        {
            get
            {
                return _FATOR_FILIAL_ESPELHO;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_FILIAL_ESPELHO");
                _FATOR_FILIAL_ESPELHO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_FILIAL_ESPELHO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_FILIAL_ESPELHO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> LX_TIPO_APURACAO
        {
            get
            {
                return _LX_TIPO_APURACAO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_APURACAO");
                _LX_TIPO_APURACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_TIPO_APURACAO");
            }
        }
        private global::System.Nullable<global::System.Byte> _LX_TIPO_APURACAO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> COBERTURA_LOJA
        {
            get
            {
                return _COBERTURA_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("COBERTURA_LOJA");
                _COBERTURA_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COBERTURA_LOJA");
            }
        }
        private global::System.Nullable<global::System.Byte> _COBERTURA_LOJA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String COD_TAB_IMPOSTO
        {
            get
            {
                return _COD_TAB_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("COD_TAB_IMPOSTO");
                _COD_TAB_IMPOSTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_TAB_IMPOSTO");
            }
        }
        private global::System.String _COD_TAB_IMPOSTO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INDICA_ECF_SERIE
        {
            get
            {
                return _INDICA_ECF_SERIE;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ECF_SERIE");
                _INDICA_ECF_SERIE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_ECF_SERIE");
            }
        }
        private global::System.Boolean _INDICA_ECF_SERIE;


        /// <summary>
        /// This is the one non-nullable string placed among nullable members. Its false argument to
        /// SetValidValue has to stay in step with IsNullable=false and with the tIPO_TRIBUTACAO
        /// factory parameter.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.String TIPO_TRIBUTACAO
        {
            get
            {
                return _TIPO_TRIBUTACAO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_TRIBUTACAO");
                _TIPO_TRIBUTACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_TRIBUTACAO");
            }
        }
        private global::System.String _TIPO_TRIBUTACAO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Byte> REGIME_TRIBUTACAO
        {
            get
            {
                return _REGIME_TRIBUTACAO;
            }
            set
            {
                this.ReportPropertyChanging("REGIME_TRIBUTACAO");
                _REGIME_TRIBUTACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("REGIME_TRIBUTACAO");
            }
        }
        private global::System.Nullable<global::System.Byte> _REGIME_TRIBUTACAO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String CADASTRO_CNO
        {
            get
            {
                return _CADASTRO_CNO;
            }
            set
            {
                this.ReportPropertyChanging("CADASTRO_CNO");
                _CADASTRO_CNO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CADASTRO_CNO");
            }
        }
        private global::System.String _CADASTRO_CNO;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Boolean INDICA_CPRB
        {
            get
            {
                return _INDICA_CPRB;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_CPRB");
                _INDICA_CPRB = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_CPRB");
            }
        }
        private global::System.Boolean _INDICA_CPRB;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String MATRIZ_CONTROLADORA
        {
            get
            {
                return _MATRIZ_CONTROLADORA;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ_CONTROLADORA");
                _MATRIZ_CONTROLADORA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_CONTROLADORA");
            }
        }
        private global::System.String _MATRIZ_CONTROLADORA;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_CONSOLIDACAO
        {
            get
            {
                return _DATA_CONSOLIDACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_CONSOLIDACAO");
                _DATA_CONSOLIDACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_CONSOLIDACAO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_CONSOLIDACAO;


        /// <summary>
        /// Unlike the plain Boolean flags, this member has three states: null, false and true.
        /// Reading .Value while it is null throws InvalidOperationException, so readers usually
        /// call GetValueOrDefault(), which yields false for null.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Boolean> EXCLUI_ICMS_PIS_COFINS
        {
            get
            {
                return _EXCLUI_ICMS_PIS_COFINS;
            }
            set
            {
                this.ReportPropertyChanging("EXCLUI_ICMS_PIS_COFINS");
                _EXCLUI_ICMS_PIS_COFINS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EXCLUI_ICMS_PIS_COFINS");
            }
        }
        private global::System.Nullable<global::System.Boolean> _EXCLUI_ICMS_PIS_COFINS;


        /// <summary>
        /// Stored independently of EXCLUI_ICMS_PIS_COFINS. A date may be set while that flag is
        /// null or false, and the reverse is also possible.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS
        {
            get
            {
                return _DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS");
                _DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_INICIO_EXCLUSAO_ICMS_PIS_COFINS;


        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.Nullable<global::System.Int32> ID_PROCESSO
        {
            get
            {
                return _ID_PROCESSO;
            }
            set
            {
                this.ReportPropertyChanging("ID_PROCESSO");
                _ID_PROCESSO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_PROCESSO");
            }
        }
        private global::System.Nullable<global::System.Int32> _ID_PROCESSO;


        /// <summary>
        /// ID_PROCESSO and NUMERO_PROCESSO are separate columns, one a nullable Int32 and one a
        /// nullable string. No setter keeps them consistent with each other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public global::System.String NUMERO_PROCESSO
        {
            get
            {
                return _NUMERO_PROCESSO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_PROCESSO");
                _NUMERO_PROCESSO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_PROCESSO");
            }
        }
        private global::System.String _NUMERO_PROCESSO;


        /// <summary>
        /// Unlike the Nullable&lt;Byte&gt; FATOR members, this Byte always has a value, 0 on a new
        /// instance. It is the last parameter of CreateFILIAIS.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public global::System.Byte ATIVA_MONITOR_FFC
        {
            get
            {
                return _ATIVA_MONITOR_FFC;
            }
            set
            {
                this.ReportPropertyChanging("ATIVA_MONITOR_FFC");
                _ATIVA_MONITOR_FFC = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ATIVA_MONITOR_FFC");
            }
        }
        private global::System.Byte _ATIVA_MONITOR_FFC;

        
        /// <summary>
        /// XmlIgnore and SoapIgnore stop XmlSerializer and SOAP formatting from walking into the
        /// related collection. DataMember still lets DataContractSerializer include it, and with
        /// IsReference=true on the class, shared or cyclic references survive that trip. The
        /// navigation attribute names the association XFK12498_LOJA_RESERVA and the LOJA_RESERVA
        /// end it reaches.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("BeltaroERPModel", "XFK12498_LOJA_RESERVA", "LOJA_RESERVA")]
        public EntityCollection<LOJA_RESERVA> LOJA_RESERVA
        {
            get
            {
                // There is no backing field. Each read asks this entity's relationship manager for
                // the collection under the qualified relationship name and target role. It is
                // created on first use and the same tracked collection is returned afterwards.
                // This call itself does not query the store. Both strings must match the model's
                // association and end names, and a mismatch shows up only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_RESERVA>("BeltaroERPModel.XFK12498_LOJA_RESERVA", "LOJA_RESERVA");
            }
            set
            {
                // A null assignment is ignored rather than clearing the relationship, so the
                // existing collection stays in place. A non-null collection is passed to
                // InitializeRelatedCollection, which adopts it as this entity's LOJA_RESERVA end.
                // This is the path a deserializer takes when it restores the DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_RESERVA>("BeltaroERPModel.XFK12498_LOJA_RESERVA", "LOJA_RESERVA", value);
                }
            }
        }
    
    }
}
