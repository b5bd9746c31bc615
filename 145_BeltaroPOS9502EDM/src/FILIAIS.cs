/*
 * Holds one row of the FILIAIS entity set as an Entity Framework EntityObject whose scalar values
 * are change-tracked and whose related rows are reached through the inherited RelationshipManager.
 * Scalar values live in private backing fields. Every setter wraps its write between
 * ReportPropertyChanging and ReportPropertyChanged, so an attached ObjectContext can record the
 * original value and mark the column modified. Navigation properties keep no fields of their own:
 * each access asks the RelationshipManager for a collection or reference, named by an association
 * string and a role string. CreateFILIAIS fills only the non-nullable scalars and leaves nullable
 * columns null and relationships empty.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Entity class for the FILIAIS type of the PriviNia9502EDM model. Every property name,
    /// association name and role name below is matched as a string against the model. Renaming one
    /// here without changing the model breaks materialization, change tracking or relationship
    /// lookup.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="FILIAIS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FILIAIS : EntityObject
    {
        /// <summary>
        /// Builds a new instance and assigns each of the 27 non-nullable scalar columns through its
        /// public setter, so the factory runs the same checks as later writes. A null for CGC_CPF,
        /// COD_FILIAL, CLIFOR, REGIAO or TIPO_TRIBUTACAO makes SetValidValue throw before the
        /// factory returns. Nullable columns, TIMESTAMP and every relationship stay at their
        /// defaults and must be set afterwards if a caller needs them.
        /// </summary>
        public static FILIAIS CreateFILIAIS(bool iNDICA_ARMAZEM, bool fILIAL_PROPRIA, bool iNDICA_BENEFICIADOR, string cGC_CPF, bool cTRL_LOJA_VAREJO, bool fECHA_CUSTO_MEDIO, bool cTRL_VENDA_MATERIAL, bool pERMITE_EST_NEGATIVO, bool eSTOQUE_CTRL_PECA, bool iNDICA_FRANQUIA, string cOD_FILIAL, bool fECHA_CM_AJUSTE_INFLACAO, string cLIFOR, int eMPRESA, bool iNDICA_SEGUNDA_QUALIDADE, bool cTRL_ESTOQUE_PRODUTO, bool eSTOQUE_CTRL_PECA_UNICA, bool cTRL_ESTOQUE_MATERIAL, bool cTRL_VENDA_PRODUTO, bool cTRL_PRODUCAO_MATERIAL, bool sOMENTE_ARMAZEM, string rEGIAO, bool iNDICA_CFOP_SOMENTE_REVENDA, bool cTRL_PRODUCAO_PRODUTO, string fILIAL, bool iNDICA_ECF_SERIE, string tIPO_TRIBUTACAO)
        {
            // The object is not attached to any context here, so the change reports raised by the
            // setters below have no state entry to update. The caller adds or attaches it later,
            // and the values assigned here become its current values.
            FILIAIS filiaiS = new FILIAIS();
            filiaiS.INDICA_ARMAZEM = iNDICA_ARMAZEM;
            filiaiS.FILIAL_PROPRIA = fILIAL_PROPRIA;
            filiaiS.INDICA_BENEFICIADOR = iNDICA_BENEFICIADOR;
            filiaiS.CGC_CPF = cGC_CPF;
            filiaiS.CTRL_LOJA_VAREJO = cTRL_LOJA_VAREJO;
            filiaiS.FECHA_CUSTO_MEDIO = fECHA_CUSTO_MEDIO;
            filiaiS.CTRL_VENDA_MATERIAL = cTRL_VENDA_MATERIAL;
            filiaiS.PERMITE_EST_NEGATIVO = pERMITE_EST_NEGATIVO;
            filiaiS.ESTOQUE_CTRL_PECA = eSTOQUE_CTRL_PECA;
            filiaiS.INDICA_FRANQUIA = iNDICA_FRANQUIA;
            filiaiS.COD_FILIAL = cOD_FILIAL;
            filiaiS.FECHA_CM_AJUSTE_INFLACAO = fECHA_CM_AJUSTE_INFLACAO;
            filiaiS.CLIFOR = cLIFOR;
            filiaiS.EMPRESA = eMPRESA;
            filiaiS.INDICA_SEGUNDA_QUALIDADE = iNDICA_SEGUNDA_QUALIDADE;
            filiaiS.CTRL_ESTOQUE_PRODUTO = cTRL_ESTOQUE_PRODUTO;
            filiaiS.ESTOQUE_CTRL_PECA_UNICA = eSTOQUE_CTRL_PECA_UNICA;
            filiaiS.CTRL_ESTOQUE_MATERIAL = cTRL_ESTOQUE_MATERIAL;
            filiaiS.CTRL_VENDA_PRODUTO = cTRL_VENDA_PRODUTO;
            filiaiS.CTRL_PRODUCAO_MATERIAL = cTRL_PRODUCAO_MATERIAL;
            filiaiS.SOMENTE_ARMAZEM = sOMENTE_ARMAZEM;
            filiaiS.REGIAO = rEGIAO;
            filiaiS.INDICA_CFOP_SOMENTE_REVENDA = iNDICA_CFOP_SOMENTE_REVENDA;
            filiaiS.CTRL_PRODUCAO_PRODUTO = cTRL_PRODUCAO_PRODUTO;
            // FILIAL is the entity key, and its setter reports only when the value differs. The
            // backing field starts as null, so any non-null key passes that guard. If fILIAL is
            // null, the guard finds the values equal and skips SetValidValue, so no exception is
            // raised and the key stays null.
            filiaiS.FILIAL = fILIAL;
            filiaiS.INDICA_ECF_SERIE = iNDICA_ECF_SERIE;
            filiaiS.TIPO_TRIBUTACAO = tIPO_TRIBUTACAO;
            // The returned instance has every required column set but is still detached, so
            // nothing is saved until it is added to a context.
            return filiaiS;
        }
        /// <summary>
        /// First of the non-nullable bool columns, and the pattern every scalar below repeats. The
        /// IsNullable flag in the attribute must match the model, and DataMember includes the value
        /// in data contract serialization.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_ARMAZEM
        {
            get
            {
                // Reads the field directly with no tracking or loading call. A freshly constructed
                // instance returns false here until a setter or CreateFILIAIS assigns it.
                return this._INDICA_ARMAZEM;
            }
            set
            {
                // Must run before the field changes, because an attached context snapshots the
                // current value as the original at this point. Calling ReportPropertyChanged
                // without this call first makes Entity Framework throw. The string must be the
                // exact mapped property name.
                this.ReportPropertyChanging("INDICA_ARMAZEM");
                // For a plain value type, SetValidValue returns its argument unchanged. The call
                // keeps the setter uniform with the nullable and reference-type overloads.
                this._INDICA_ARMAZEM = StructuralObject.SetValidValue(value);
                // Marks the column modified for an attached entity and raises PropertyChanged for
                // data binding. There is no equality check, unlike the FILIAL setter, so assigning
                // the same value again still produces both reports.
                this.ReportPropertyChanged("INDICA_ARMAZEM");
            }
        }
        /// <summary>
        /// Backing field. Writing it directly skips both reports, so an attached context would not
        /// see the new value as a change and SaveChanges would not send it.
        /// </summary>
        private bool _INDICA_ARMAZEM;
        /// <summary>
        /// Nullable string column. Its setter passes true to SetValidValue, so null is accepted and
        /// stored, and later saved as a database null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_ESTOQUE_IDEAL_MAX
        {
            get
            {
                return this._TIPO_ESTOQUE_IDEAL_MAX;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ESTOQUE_IDEAL_MAX");
                // The true argument is what allows null here. Compare CGC_CPF below, which passes
                // false and rejects null.
                this._TIPO_ESTOQUE_IDEAL_MAX = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ESTOQUE_IDEAL_MAX");
            }
        }
        private string _TIPO_ESTOQUE_IDEAL_MAX;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from its fILIAL_PROPRIA argument. The same
        /// changing, assign, changed order applies.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FILIAL_PROPRIA
        {
            get
            {
                return this._FILIAL_PROPRIA;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_PROPRIA");
                this._FILIAL_PROPRIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FILIAL_PROPRIA");
            }
        }
        private bool _FILIAL_PROPRIA;
        /// <summary>
        /// Required bool column with the same tracking pattern, set by CreateFILIAIS from
        /// iNDICA_BENEFICIADOR.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_BENEFICIADOR
        {
            get
            {
                return this._INDICA_BENEFICIADOR;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_BENEFICIADOR");
                this._INDICA_BENEFICIADOR = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_BENEFICIADOR");
            }
        }
        private bool _INDICA_BENEFICIADOR;
        /// <summary>
        /// Non-nullable string column. The setter calls SetValidValue with false, which throws a
        /// ConstraintException when null is assigned, whether from a caller or from inside
        /// CreateFILIAIS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CGC_CPF
        {
            get
            {
                return this._CGC_CPF;
            }
            set
            {
                this.ReportPropertyChanging("CGC_CPF");
                // Only null is refused by this overload. An empty or whitespace string passes and
                // is stored as given. ReportPropertyChanging has already run at this point, so a
                // throw happens after the changing notice but before the field is written.
                this._CGC_CPF = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CGC_CPF");
            }
        }
        private string _CGC_CPF;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from cTRL_LOJA_VAREJO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CTRL_LOJA_VAREJO
        {
            get
            {
                return this._CTRL_LOJA_VAREJO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_LOJA_VAREJO");
                this._CTRL_LOJA_VAREJO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_LOJA_VAREJO");
            }
        }
        private bool _CTRL_LOJA_VAREJO;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from fECHA_CUSTO_MEDIO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FECHA_CUSTO_MEDIO
        {
            get
            {
                return this._FECHA_CUSTO_MEDIO;
            }
            set
            {
                this.ReportPropertyChanging("FECHA_CUSTO_MEDIO");
                this._FECHA_CUSTO_MEDIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FECHA_CUSTO_MEDIO");
            }
        }
        private bool _FECHA_CUSTO_MEDIO;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from cTRL_VENDA_MATERIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CTRL_VENDA_MATERIAL
        {
            get
            {
                return this._CTRL_VENDA_MATERIAL;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_VENDA_MATERIAL");
                this._CTRL_VENDA_MATERIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_VENDA_MATERIAL");
            }
        }
        private bool _CTRL_VENDA_MATERIAL;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from pERMITE_EST_NEGATIVO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool PERMITE_EST_NEGATIVO
        {
            get
            {
                return this._PERMITE_EST_NEGATIVO;
            }
            set
            {
                this.ReportPropertyChanging("PERMITE_EST_NEGATIVO");
                this._PERMITE_EST_NEGATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PERMITE_EST_NEGATIVO");
            }
        }
        private bool _PERMITE_EST_NEGATIVO;
        /// <summary>
        /// Nullable&lt;byte&gt; column, so it holds 0 to 255 or null. A caller converting from int
        /// must stay in that range, because an unchecked cast such as (byte)300 yields 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> FATOR_Q
        {
            get
            {
                return this._FATOR_Q;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_Q");
                // SetValidValue on a Nullable<byte> returns its argument unchanged. Null is kept
                // and saved as a database null.
                this._FATOR_Q = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_Q");
            }
        }
        private Nullable<byte> _FATOR_Q;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from eSTOQUE_CTRL_PECA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ESTOQUE_CTRL_PECA
        {
            get
            {
                return this._ESTOQUE_CTRL_PECA;
            }
            set
            {
                this.ReportPropertyChanging("ESTOQUE_CTRL_PECA");
                this._ESTOQUE_CTRL_PECA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_CTRL_PECA");
            }
        }
        private bool _ESTOQUE_CTRL_PECA;
        /// <summary>
        /// Nullable string column. The setter passes true, so null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SEQUENCIA_MAPA_RESUMO
        {
            get
            {
                return this._SEQUENCIA_MAPA_RESUMO;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_MAPA_RESUMO");
                this._SEQUENCIA_MAPA_RESUMO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_MAPA_RESUMO");
            }
        }
        private string _SEQUENCIA_MAPA_RESUMO;
        /// <summary>
        /// Nullable string column. Its value is stored independently of the MATRIZ_FISCAL
        /// navigation property further down. The setter only records the string, and nothing here
        /// keeps the two in step.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MATRIZ_FISCAL_FK
        {
            get
            {
                return this._MATRIZ_FISCAL_FK;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ_FISCAL_FK");
                this._MATRIZ_FISCAL_FK = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_FISCAL_FK");
            }
        }
        private string _MATRIZ_FISCAL_FK;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from iNDICA_FRANQUIA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_FRANQUIA
        {
            get
            {
                return this._INDICA_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_FRANQUIA");
                this._INDICA_FRANQUIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_FRANQUIA");
            }
        }
        private bool _INDICA_FRANQUIA;
        /// <summary>
        /// Nullable string column with the usual tracked setter. Null is accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REGIAO_SUPERVISAO
        {
            get
            {
                return this._REGIAO_SUPERVISAO;
            }
            set
            {
                this.ReportPropertyChanging("REGIAO_SUPERVISAO");
                this._REGIAO_SUPERVISAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REGIAO_SUPERVISAO");
            }
        }
        private string _REGIAO_SUPERVISAO;
        /// <summary>
        /// Nullable&lt;byte&gt; column, with a range of 0 to 255 or null, like FATOR_Q.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> FATOR_S
        {
            get
            {
                return this._FATOR_S;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_S");
                this._FATOR_S = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_S");
            }
        }
        private Nullable<byte> _FATOR_S;
        /// <summary>
        /// Non-nullable string column, required by CreateFILIAIS. Assigning null throws in
        /// SetValidValue with false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string COD_FILIAL
        {
            get
            {
                return this._COD_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("COD_FILIAL");
                this._COD_FILIAL = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("COD_FILIAL");
            }
        }
        private string _COD_FILIAL;
        /// <summary>
        /// Nullable&lt;decimal&gt; column. The setter stores the value as given. Any precision or
        /// scale limit comes from the store column when saving, not from this code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FATOR_CUSTO_LOJA
        {
            get
            {
                return this._FATOR_CUSTO_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_CUSTO_LOJA");
                this._FATOR_CUSTO_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_CUSTO_LOJA");
            }
        }
        private Nullable<decimal> _FATOR_CUSTO_LOJA;
        /// <summary>
        /// Nullable string column. Null is allowed by the true argument in its setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CODIGO_CONTATO
        {
            get
            {
                return this._CODIGO_CONTATO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CONTATO");
                this._CODIGO_CONTATO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CONTATO");
            }
        }
        private string _CODIGO_CONTATO;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from fECHA_CM_AJUSTE_INFLACAO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool FECHA_CM_AJUSTE_INFLACAO
        {
            get
            {
                return this._FECHA_CM_AJUSTE_INFLACAO;
            }
            set
            {
                this.ReportPropertyChanging("FECHA_CM_AJUSTE_INFLACAO");
                this._FECHA_CM_AJUSTE_INFLACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FECHA_CM_AJUSTE_INFLACAO");
            }
        }
        private bool _FECHA_CM_AJUSTE_INFLACAO;
        /// <summary>
        /// Nullable&lt;byte&gt; column, with a range of 0 to 255 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> FATOR_P
        {
            get
            {
                return this._FATOR_P;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_P");
                this._FATOR_P = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_P");
            }
        }
        private Nullable<byte> _FATOR_P;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string REDE_LOJAS
        {
            get
            {
                return this._REDE_LOJAS;
            }
            set
            {
                this.ReportPropertyChanging("REDE_LOJAS");
                this._REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("REDE_LOJAS");
            }
        }
        private string _REDE_LOJAS;
        /// <summary>
        /// Non-nullable string column, required by CreateFILIAIS. A null assignment throws after
        /// ReportPropertyChanging has already run.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string CLIFOR
        {
            get
            {
                return this._CLIFOR;
            }
            set
            {
                this.ReportPropertyChanging("CLIFOR");
                this._CLIFOR = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CLIFOR");
            }
        }
        private string _CLIFOR;
        /// <summary>
        /// Required int column. A new instance reads 0 until CreateFILIAIS or the setter assigns
        /// it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int EMPRESA
        {
            get
            {
                return this._EMPRESA;
            }
            set
            {
                this.ReportPropertyChanging("EMPRESA");
                this._EMPRESA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMPRESA");
            }
        }
        private int _EMPRESA;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from iNDICA_SEGUNDA_QUALIDADE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_SEGUNDA_QUALIDADE
        {
            get
            {
                return this._INDICA_SEGUNDA_QUALIDADE;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_SEGUNDA_QUALIDADE");
                this._INDICA_SEGUNDA_QUALIDADE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_SEGUNDA_QUALIDADE");
            }
        }
        private bool _INDICA_SEGUNDA_QUALIDADE;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from cTRL_ESTOQUE_PRODUTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CTRL_ESTOQUE_PRODUTO
        {
            get
            {
                return this._CTRL_ESTOQUE_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_ESTOQUE_PRODUTO");
                this._CTRL_ESTOQUE_PRODUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_ESTOQUE_PRODUTO");
            }
        }
        private bool _CTRL_ESTOQUE_PRODUTO;
        /// <summary>
        /// Nullable&lt;short&gt; column, so it holds -32768 to 32767 or null. It is typed as a
        /// number even though its name reads like a flag, so callers pass a short and not a bool.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> NAO_GERA_ENTRADA_LOJA_AUTO
        {
            get
            {
                return this._NAO_GERA_ENTRADA_LOJA_AUTO;
            }
            set
            {
                this.ReportPropertyChanging("NAO_GERA_ENTRADA_LOJA_AUTO");
                this._NAO_GERA_ENTRADA_LOJA_AUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_GERA_ENTRADA_LOJA_AUTO");
            }
        }
        private Nullable<short> _NAO_GERA_ENTRADA_LOJA_AUTO;
        /// <summary>
        /// Nullable string column. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COD_FORMA_PGTO_FLUXO
        {
            get
            {
                return this._COD_FORMA_PGTO_FLUXO;
            }
            set
            {
                this.ReportPropertyChanging("COD_FORMA_PGTO_FLUXO");
                this._COD_FORMA_PGTO_FLUXO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_FORMA_PGTO_FLUXO");
            }
        }
        private string _COD_FORMA_PGTO_FLUXO;
        /// <summary>
        /// Nullable&lt;byte&gt; column, with a range of 0 to 255 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> FATOR_F
        {
            get
            {
                return this._FATOR_F;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_F");
                this._FATOR_F = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_F");
            }
        }
        private Nullable<byte> _FATOR_F;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from eSTOQUE_CTRL_PECA_UNICA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ESTOQUE_CTRL_PECA_UNICA
        {
            get
            {
                return this._ESTOQUE_CTRL_PECA_UNICA;
            }
            set
            {
                this.ReportPropertyChanging("ESTOQUE_CTRL_PECA_UNICA");
                this._ESTOQUE_CTRL_PECA_UNICA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE_CTRL_PECA_UNICA");
            }
        }
        private bool _ESTOQUE_CTRL_PECA_UNICA;
        /// <summary>
        /// Nullable string column. Like MATRIZ_FISCAL_FK, it is written only through its own
        /// setter, and assigning the MATRIZ navigation property does not change it in this code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string MATRIZ_FK
        {
            get
            {
                return this._MATRIZ_FK;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ_FK");
                this._MATRIZ_FK = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_FK");
            }
        }
        private string _MATRIZ_FK;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CTB_CONTA_CONTABIL
        {
            get
            {
                return this._CTB_CONTA_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("CTB_CONTA_CONTABIL");
                this._CTB_CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CTB_CONTA_CONTABIL");
            }
        }
        private string _CTB_CONTA_CONTABIL;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string SEQUENCIA_PECAS
        {
            get
            {
                return this._SEQUENCIA_PECAS;
            }
            set
            {
                this.ReportPropertyChanging("SEQUENCIA_PECAS");
                this._SEQUENCIA_PECAS = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SEQUENCIA_PECAS");
            }
        }
        private string _SEQUENCIA_PECAS;
        /// <summary>
        /// Nullable DateTime column. SetValidValue returns the value unchanged, so its Kind and
        /// time part are stored exactly as the caller supplies them.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_FECHAMENTO
        {
            get
            {
                return this._DATA_FECHAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_FECHAMENTO");
                this._DATA_FECHAMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_FECHAMENTO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_FECHAMENTO;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from cTRL_ESTOQUE_MATERIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CTRL_ESTOQUE_MATERIAL
        {
            get
            {
                return this._CTRL_ESTOQUE_MATERIAL;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_ESTOQUE_MATERIAL");
                this._CTRL_ESTOQUE_MATERIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_ESTOQUE_MATERIAL");
            }
        }
        private bool _CTRL_ESTOQUE_MATERIAL;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from cTRL_VENDA_PRODUTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CTRL_VENDA_PRODUTO
        {
            get
            {
                return this._CTRL_VENDA_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_VENDA_PRODUTO");
                this._CTRL_VENDA_PRODUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_VENDA_PRODUTO");
            }
        }
        private bool _CTRL_VENDA_PRODUTO;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from cTRL_PRODUCAO_MATERIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CTRL_PRODUCAO_MATERIAL
        {
            get
            {
                return this._CTRL_PRODUCAO_MATERIAL;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_PRODUCAO_MATERIAL");
                this._CTRL_PRODUCAO_MATERIAL = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_PRODUCAO_MATERIAL");
            }
        }
        private bool _CTRL_PRODUCAO_MATERIAL;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from sOMENTE_ARMAZEM.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool SOMENTE_ARMAZEM
        {
            get
            {
                return this._SOMENTE_ARMAZEM;
            }
            set
            {
                this.ReportPropertyChanging("SOMENTE_ARMAZEM");
                this._SOMENTE_ARMAZEM = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SOMENTE_ARMAZEM");
            }
        }
        private bool _SOMENTE_ARMAZEM;
        /// <summary>
        /// Nullable DateTime column. Null means no value, and the setter does no conversion.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ABERTURA
        {
            get
            {
                return this._DATA_ABERTURA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ABERTURA");
                this._DATA_ABERTURA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ABERTURA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ABERTURA;
        /// <summary>
        /// Nullable&lt;byte&gt; column, with a range of 0 to 255 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> FATOR_W
        {
            get
            {
                return this._FATOR_W;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_W");
                this._FATOR_W = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_W");
            }
        }
        private Nullable<byte> _FATOR_W;
        /// <summary>
        /// Nullable&lt;int&gt; column. Null and 0 are different values here, and both are stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> AREA_M2
        {
            get
            {
                return this._AREA_M2;
            }
            set
            {
                this.ReportPropertyChanging("AREA_M2");
                this._AREA_M2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("AREA_M2");
            }
        }
        private Nullable<int> _AREA_M2;
        /// <summary>
        /// Nullable string column. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_ESTOQUE_IDEAL
        {
            get
            {
                return this._TIPO_ESTOQUE_IDEAL;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ESTOQUE_IDEAL");
                this._TIPO_ESTOQUE_IDEAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ESTOQUE_IDEAL");
            }
        }
        private string _TIPO_ESTOQUE_IDEAL;
        /// <summary>
        /// Nullable&lt;short&gt; column, with a range of -32768 to 32767 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> TEMPO_ATENDIMENTO
        {
            get
            {
                return this._TEMPO_ATENDIMENTO;
            }
            set
            {
                this.ReportPropertyChanging("TEMPO_ATENDIMENTO");
                this._TEMPO_ATENDIMENTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TEMPO_ATENDIMENTO");
            }
        }
        private Nullable<short> _TEMPO_ATENDIMENTO;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_FILIAL
        {
            get
            {
                return this._TIPO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_FILIAL");
                this._TIPO_FILIAL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_FILIAL");
            }
        }
        private string _TIPO_FILIAL;
        /// <summary>
        /// Nullable DateTime column, stored as given, with null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// Non-nullable string column, required by CreateFILIAIS. A null assignment throws.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string REGIAO
        {
            get
            {
                return this._REGIAO;
            }
            set
            {
                this.ReportPropertyChanging("REGIAO");
                this._REGIAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("REGIAO");
            }
        }
        private string _REGIAO;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from iNDICA_CFOP_SOMENTE_REVENDA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_CFOP_SOMENTE_REVENDA
        {
            get
            {
                return this._INDICA_CFOP_SOMENTE_REVENDA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_CFOP_SOMENTE_REVENDA");
                this._INDICA_CFOP_SOMENTE_REVENDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_CFOP_SOMENTE_REVENDA");
            }
        }
        private bool _INDICA_CFOP_SOMENTE_REVENDA;
        /// <summary>
        /// Nullable&lt;decimal&gt; column, stored as given, with null allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> FATOR_FILIAL_ESPELHO
        {
            get
            {
                return this._FATOR_FILIAL_ESPELHO;
            }
            set
            {
                this.ReportPropertyChanging("FATOR_FILIAL_ESPELHO");
                this._FATOR_FILIAL_ESPELHO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FATOR_FILIAL_ESPELHO");
            }
        }
        private Nullable<decimal> _FATOR_FILIAL_ESPELHO;
        /// <summary>
        /// Nullable string column. It is a plain scalar, with no navigation property in this class
        /// tied to it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FILIAL_ESPELHO
        {
            get
            {
                return this._FILIAL_ESPELHO;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL_ESPELHO");
                this._FILIAL_ESPELHO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL_ESPELHO");
            }
        }
        private string _FILIAL_ESPELHO;
        /// <summary>
        /// Nullable string column. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string TIPO_ESTOQUE_IDEAL_MIN
        {
            get
            {
                return this._TIPO_ESTOQUE_IDEAL_MIN;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_ESTOQUE_IDEAL_MIN");
                this._TIPO_ESTOQUE_IDEAL_MIN = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_ESTOQUE_IDEAL_MIN");
            }
        }
        private string _TIPO_ESTOQUE_IDEAL_MIN;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from cTRL_PRODUCAO_PRODUTO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool CTRL_PRODUCAO_PRODUTO
        {
            get
            {
                return this._CTRL_PRODUCAO_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("CTRL_PRODUCAO_PRODUTO");
                this._CTRL_PRODUCAO_PRODUTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTRL_PRODUCAO_PRODUTO");
            }
        }
        private bool _CTRL_PRODUCAO_PRODUTO;
        /// <summary>
        /// The only property marked EntityKeyProperty=true, so it identifies the row in the context
        /// and in EntityKey lookups. It is also the only scalar setter with an equality guard.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return this._FILIAL;
            }
            set
            {
                // Entity Framework refuses a change to a key property of a tracked entity inside
                // ReportPropertyChanging. The guard lets code reassign the same key without
                // reaching that call. The comparison is ordinal string equality, so "a" versus
                // "A", or a trailing space, counts as different and goes on to the reports.
                if (this._FILIAL != value)
                {
                    this.ReportPropertyChanging("FILIAL");
                    // Passes false, so a non-null different value is stored after the changing
                    // report. A null only gets here when the current key is non-null, and then it
                    // throws.
                    this._FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private string _FILIAL;
        /// <summary>
        /// Nullable&lt;byte&gt; column, with a range of 0 to 255 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> LX_TIPO_APURACAO
        {
            get
            {
                return this._LX_TIPO_APURACAO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_APURACAO");
                this._LX_TIPO_APURACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_TIPO_APURACAO");
            }
        }
        private Nullable<byte> _LX_TIPO_APURACAO;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CONTA_CONTABIL
        {
            get
            {
                return this._CONTA_CONTABIL;
            }
            set
            {
                this.ReportPropertyChanging("CONTA_CONTABIL");
                this._CONTA_CONTABIL = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CONTA_CONTABIL");
            }
        }
        private string _CONTA_CONTABIL;
        /// <summary>
        /// Nullable byte array column. Unlike every other getter, its getter goes through
        /// StructuralObject.GetValidValue instead of returning the field.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] TIMESTAMP
        {
            get
            {
                // GetValidValue returns a copy of the array. Changing the returned bytes does not
                // alter the tracked value, and two reads give different array instances, so
                // compare contents, not references.
                return StructuralObject.GetValidValue(this._TIMESTAMP);
            }
            set
            {
                this.ReportPropertyChanging("TIMESTAMP");
                // SetValidValue also stores a copy, so later changes to the caller's array do not
                // reach the entity. The true argument allows null.
                this._TIMESTAMP = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIMESTAMP");
            }
        }
        private byte[] _TIMESTAMP;
        /// <summary>
        /// Nullable string column. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string VENDEDOR_PADRAO_FRANQUIA
        {
            get
            {
                return this._VENDEDOR_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("VENDEDOR_PADRAO_FRANQUIA");
                this._VENDEDOR_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("VENDEDOR_PADRAO_FRANQUIA");
            }
        }
        private string _VENDEDOR_PADRAO_FRANQUIA;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string FORMA_PGTO_PADRAO_FRANQUIA
        {
            get
            {
                return this._FORMA_PGTO_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("FORMA_PGTO_PADRAO_FRANQUIA");
                this._FORMA_PGTO_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FORMA_PGTO_PADRAO_FRANQUIA");
            }
        }
        private string _FORMA_PGTO_PADRAO_FRANQUIA;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CLIENTE_VAREJO_PADRAO_FRANQUIA
        {
            get
            {
                return this._CLIENTE_VAREJO_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("CLIENTE_VAREJO_PADRAO_FRANQUIA");
                this._CLIENTE_VAREJO_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLIENTE_VAREJO_PADRAO_FRANQUIA");
            }
        }
        private string _CLIENTE_VAREJO_PADRAO_FRANQUIA;
        /// <summary>
        /// Nullable string column with the standard tracked setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string RECEBER_PADRAO_FRANQUIA
        {
            get
            {
                return this._RECEBER_PADRAO_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("RECEBER_PADRAO_FRANQUIA");
                this._RECEBER_PADRAO_FRANQUIA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RECEBER_PADRAO_FRANQUIA");
            }
        }
        private string _RECEBER_PADRAO_FRANQUIA;
        /// <summary>
        /// Nullable&lt;short&gt; column, with a range of -32768 to 32767 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<short> EXPORTA_PGTOS_FRANQUIA
        {
            get
            {
                return this._EXPORTA_PGTOS_FRANQUIA;
            }
            set
            {
                this.ReportPropertyChanging("EXPORTA_PGTOS_FRANQUIA");
                this._EXPORTA_PGTOS_FRANQUIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EXPORTA_PGTOS_FRANQUIA");
            }
        }
        private Nullable<short> _EXPORTA_PGTOS_FRANQUIA;
        /// <summary>
        /// Nullable&lt;byte&gt; column, with a range of 0 to 255 or null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> COBERTURA_LOJA
        {
            get
            {
                return this._COBERTURA_LOJA;
            }
            set
            {
                this.ReportPropertyChanging("COBERTURA_LOJA");
                this._COBERTURA_LOJA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COBERTURA_LOJA");
            }
        }
        private Nullable<byte> _COBERTURA_LOJA;
        /// <summary>
        /// Required bool column, set by CreateFILIAIS from iNDICA_ECF_SERIE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool INDICA_ECF_SERIE
        {
            get
            {
                return this._INDICA_ECF_SERIE;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ECF_SERIE");
                this._INDICA_ECF_SERIE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_ECF_SERIE");
            }
        }
        private bool _INDICA_ECF_SERIE;
        /// <summary>
        /// Nullable string column. Null is allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string COD_TAB_IMPOSTO
        {
            get
            {
                return this._COD_TAB_IMPOSTO;
            }
            set
            {
                this.ReportPropertyChanging("COD_TAB_IMPOSTO");
                this._COD_TAB_IMPOSTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_TAB_IMPOSTO");
            }
        }
        private string _COD_TAB_IMPOSTO;
        /// <summary>
        /// Non-nullable string column and the last parameter of CreateFILIAIS. Assigning null
        /// throws.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string TIPO_TRIBUTACAO
        {
            get
            {
                return this._TIPO_TRIBUTACAO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_TRIBUTACAO");
                this._TIPO_TRIBUTACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("TIPO_TRIBUTACAO");
            }
        }
        private string _TIPO_TRIBUTACAO;
        /// <summary>
        /// Nullable&lt;byte&gt; column, with a range of 0 to 255 or null, and the last scalar
        /// before the navigation properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<byte> REGIME_TRIBUTACAO
        {
            get
            {
                return this._REGIME_TRIBUTACAO;
            }
            set
            {
                this.ReportPropertyChanging("REGIME_TRIBUTACAO");
                this._REGIME_TRIBUTACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("REGIME_TRIBUTACAO");
            }
        }
        private Nullable<byte> _REGIME_TRIBUTACAO;
        /// <summary>
        /// The many end, role FILIAIS1, of the self-association XFK2249_FILIAIS, whose single end
        /// is MATRIZ below. It holds the rows whose MATRIZ is this entity. XmlIgnore and SoapIgnore
        /// keep it out of XML and SOAP output, while DataMember keeps it for data contracts.
        /// IsReference=true lets the resulting cycles serialize as references.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2249_FILIAIS", "FILIAIS1")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<FILIAIS> MATRIZ_LISTA
        {
            get
            {
                // Returns the same tracked collection for this entity on each call. Its contents
                // are whatever has been attached or loaded, so an empty collection can also mean
                // not loaded. IsLoaded and Load() tell the two apart.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FILIAIS>("PriviNia9502EDM.XFK2249_FILIAIS", "FILIAIS1");
            }
            set
            {
                // A null assignment is ignored and neither clears nor throws. A non-null
                // collection is handed to InitializeRelatedCollection under the same association
                // and role strings as the getter.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FILIAIS>("PriviNia9502EDM.XFK2249_FILIAIS", "FILIAIS1", value);
                }
            }
        }
        /// <summary>
        /// The many end of the separate self-association XFK2231_FILIAIS, paired with
        /// MATRIZ_FISCAL. Membership here is independent of MATRIZ_LISTA, so one row can appear in
        /// one list and not the other.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2231_FILIAIS", "FILIAIS1")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<FILIAIS> MATRIZ_FISCAL_LISTA
        {
            get
            {
                // Uses association XFK2231 with role FILIAIS1. Swapping the role string with
                // FILIAIS would return the single end's side instead.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<FILIAIS>("PriviNia9502EDM.XFK2231_FILIAIS", "FILIAIS1");
            }
            set
            {
                // Null is ignored, matching the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<FILIAIS>("PriviNia9502EDM.XFK2231_FILIAIS", "FILIAIS1", value);
                }
            }
        }
        /// <summary>
        /// Collection of LOJAS_VAREJO entities related through XFK2077_LOJAS_VAREJO. Both the
        /// association name and the role name must match the model exactly.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2077_LOJAS_VAREJO", "LOJAS_VAREJO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<LOJAS_VAREJO> LOJAS_VAREJO_LISTA
        {
            get
            {
                // Returns the related collection from the RelationshipManager. It holds only what
                // is already attached or loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJAS_VAREJO>("PriviNia9502EDM.XFK2077_LOJAS_VAREJO", "LOJAS_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJAS_VAREJO>("PriviNia9502EDM.XFK2077_LOJAS_VAREJO", "LOJAS_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// Collection of LOJAS_PREVISAO_VENDAS entities related through
        /// XFK12557_LOJAS_PREVISAO_VENDAS, with the same get and initialize pattern.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12557_LOJAS_PREVISAO_VENDAS", "LOJAS_PREVISAO_VENDAS")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<LOJAS_PREVISAO_VENDAS> LOJAS_PREVISAO_VENDAS_LISTA
        {
            get
            {
                // Returns the related collection from the RelationshipManager. Load() fills it
                // from the store when the entity is attached.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<LOJAS_PREVISAO_VENDAS>("PriviNia9502EDM.XFK12557_LOJAS_PREVISAO_VENDAS", "LOJAS_PREVISAO_VENDAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<LOJAS_PREVISAO_VENDAS>("PriviNia9502EDM.XFK12557_LOJAS_PREVISAO_VENDAS", "LOJAS_PREVISAO_VENDAS", value);
                }
            }
        }
        /// <summary>
        /// Collection of CLIENTES_VAREJO entities related through XFK2460_CLIENTES_VAREJO, with the
        /// same pattern as the other lists.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2460_CLIENTES_VAREJO", "CLIENTES_VAREJO")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<CLIENTES_VAREJO> CLIENTES_VAREJO_LISTA
        {
            get
            {
                // Returns the related collection from the RelationshipManager. It holds only what
                // is already attached or loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CLIENTES_VAREJO>("PriviNia9502EDM.XFK2460_CLIENTES_VAREJO", "CLIENTES_VAREJO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CLIENTES_VAREJO>("PriviNia9502EDM.XFK2460_CLIENTES_VAREJO", "CLIENTES_VAREJO", value);
                }
            }
        }
        /// <summary>
        /// The single end, role FILIAIS, of XFK2249_FILIAIS, seen from the other side as
        /// MATRIZ_LISTA. Setting it to entity B places this entity in B.MATRIZ_LISTA, because both
        /// views read the same relationship.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2249_FILIAIS", "FILIAIS")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public FILIAIS MATRIZ
        {
            get
            {
                // Reads Value from the EntityReference. It returns null both when no related row
                // exists and when the related row has not been loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2249_FILIAIS", "FILIAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2249_FILIAIS", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference behind MATRIZ, for Load(), IsLoaded and its EntityKey.
        /// Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> MATRIZReference
        {
            get
            {
                // Returns the same reference object that MATRIZ reads and writes through, so
                // changes made through either are seen by both.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2249_FILIAIS", "FILIAIS");
            }
            set
            {
                // Unlike the MATRIZ setter, null is ignored here. A non-null reference is handed
                // to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2249_FILIAIS", "FILIAIS", value);
                }
            }
        }
        /// <summary>
        /// Single end of XFK2231_FILIAIS, paired with MATRIZ_FISCAL_LISTA. The association is
        /// separate from MATRIZ, so the two can point at different rows or one can be null.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2231_FILIAIS", "FILIAIS")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public FILIAIS MATRIZ_FISCAL
        {
            get
            {
                // Returns null when no related row exists or the related row has not been loaded.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2231_FILIAIS", "FILIAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2231_FILIAIS", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// EntityReference behind MATRIZ_FISCAL, hidden from designers by Browsable(false). Use it
        /// to call Load() or read IsLoaded.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FILIAIS> MATRIZ_FISCALReference
        {
            get
            {
                // Uses the same association and role strings as MATRIZ_FISCAL, so both work on one
                // reference.
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2231_FILIAIS", "FILIAIS");
            }
            set
            {
                // A null assignment is ignored. A non-null reference goes to
                // InitializeRelatedReference under association XFK2231 and role FILIAIS.
                if ((value != null))
                {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9502EDM.XFK2231_FILIAIS", "FILIAIS", value);
                }
            }
        }
    }
}
