/*
 * Holds one CTB_EXCECAO_IMPOSTO record as an Entity Framework EntityObject. Scalar properties
 * mirror columns, and navigation properties reach related entities through the inherited
 * relationship manager. Each scalar setter runs the same three steps in order: announce the
 * change, validate and store the value, announce completion. This lets an attached ObjectContext
 * record edits and lets PropertyChanging and PropertyChanged listeners react. The static factory
 * fills the eight properties mapped as non-nullable, and only the key ID_EXCECAO_IMPOSTO skips
 * same-value writes and offers partial hooks. Navigation members come in pairs, a value property
 * and its EntityReference or EntityCollection accessor, found by relationship and role name
 * strings.
 */
using System;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadoc
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CTB_EXCECAO_IMPOSTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CTB_EXCECAO_IMPOSTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Fábrica
        
        /// <summary>
        /// Criar um novo objeto de CTB_EXCECAO_IMPOSTO.
        /// </summary>
        /// <param name="eXCLUSIVO_CADASTRO">Valor inicial da propriedade EXCLUSIVO_CADASTRO.</param>
        /// <param name="aPLICA_SAIDA">Valor inicial da propriedade APLICA_SAIDA.</param>
        /// <param name="nAO_FATURA">Valor inicial da propriedade NAO_FATURA.</param>
        /// <param name="dESC_EXCECAO">Valor inicial da propriedade DESC_EXCECAO.</param>
        /// <param name="iNATIVO">Valor inicial da propriedade INATIVO.</param>
        /// <param name="aPLICA_ENTRADA">Valor inicial da propriedade APLICA_ENTRADA.</param>
        /// <param name="iD_EXCECAO_IMPOSTO">Valor inicial da propriedade ID_EXCECAO_IMPOSTO.</param>
        /// <param name="iNDICA_OPERACAO_INTERESTADUAL">Valor inicial da propriedade INDICA_OPERACAO_INTERESTADUAL.</param>
        public static CTB_EXCECAO_IMPOSTO CreateCTB_EXCECAO_IMPOSTO(global::System.Boolean eXCLUSIVO_CADASTRO, global::System.Boolean aPLICA_SAIDA, global::System.Boolean nAO_FATURA, global::System.String dESC_EXCECAO, global::System.Boolean iNATIVO, global::System.Boolean aPLICA_ENTRADA, global::System.Int32 iD_EXCECAO_IMPOSTO, global::System.Boolean iNDICA_OPERACAO_INTERESTADUAL)
        {
            // The factory covers exactly the properties whose mapping forbids null, so an instance
            // built here has every required column set before it is added to a context. Nullable
            // properties stay null until assigned afterwards. The object is detached at this
            // point, so the setters below only raise property events and store values, with no
            // change tracker involved yet.
            CTB_EXCECAO_IMPOSTO cTB_EXCECAO_IMPOSTO = new CTB_EXCECAO_IMPOSTO();
            // Assignments go through the public setters rather than the backing fields, so each
            // raises PropertyChanging and PropertyChanged. No handler can be subscribed to an
            // object that exists only inside this method, so those events reach nobody here.
            cTB_EXCECAO_IMPOSTO.EXCLUSIVO_CADASTRO = eXCLUSIVO_CADASTRO;
            cTB_EXCECAO_IMPOSTO.APLICA_SAIDA = aPLICA_SAIDA;
            cTB_EXCECAO_IMPOSTO.NAO_FATURA = nAO_FATURA;
            // DESC_EXCECAO is the one string stored with null rejected, so a null dESC_EXCECAO
            // makes this line throw a ConstraintException and the factory returns nothing. An
            // empty string is accepted.
            cTB_EXCECAO_IMPOSTO.DESC_EXCECAO = dESC_EXCECAO;
            cTB_EXCECAO_IMPOSTO.INATIVO = iNATIVO;
            cTB_EXCECAO_IMPOSTO.APLICA_ENTRADA = aPLICA_ENTRADA;
            // A new instance starts with the key at 0 and the key setter ignores equal values.
            // Passing 0 therefore leaves the key at 0 without events or partial hook calls, while
            // passing 42 runs the full change sequence once.
            cTB_EXCECAO_IMPOSTO.ID_EXCECAO_IMPOSTO = iD_EXCECAO_IMPOSTO;
            cTB_EXCECAO_IMPOSTO.INDICA_OPERACAO_INTERESTADUAL = iNDICA_OPERACAO_INTERESTADUAL;
            // The object comes back detached; adding or attaching it to a context is left to the
            // caller.
            return cTB_EXCECAO_IMPOSTO;
        }
        #endregion
        #region Propriedades Primitivas
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NATUREZA_SAIDA
        {
            // Getters return the backing field directly, with no loading or conversion, so a value
            // read before materialization or assignment is the field default, here null.
            get
            {
                return this._NATUREZA_SAIDA;
            }
            // Every scalar setter uses this order. ReportPropertyChanging runs first so an
            // attached change tracker can capture the original value. Then the validated value is
            // stored. Then ReportPropertyChanged lets the tracker record the edit and tells
            // listeners. Writing the field directly or swapping the two calls would leave the
            // tracker unaware of the change.
            set
            {
                // The string given to both notification calls must equal the property name
                // exactly, because the change tracker looks the member up by it. Renaming the
                // property without editing both literals breaks tracking for it.
                this.ReportPropertyChanging("NATUREZA_SAIDA");
                // The second argument true lets SetValidValue accept null. Null, empty and any
                // other string are then stored unchanged; no length, trimming or format check
                // happens here.
                this._NATUREZA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_SAIDA");
            }
        }
        /// <summary>
        /// Backing field; within this class only the setter writes it, which keeps every change
        /// routed through the notifications.
        /// </summary>
        private global::System.String _NATUREZA_SAIDA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean EXCLUSIVO_CADASTRO
        {
            get
            {
                return this._EXCLUSIVO_CADASTRO;
            }
            set
            {
                this.ReportPropertyChanging("EXCLUSIVO_CADASTRO");
                // For a bool, SetValidValue has nothing to reject and returns the value as given.
                // Because the type cannot hold null, a new instance already reads false here, and
                // that false is saved unless the factory or a caller changes it.
                this._EXCLUSIVO_CADASTRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EXCLUSIVO_CADASTRO");
            }
        }
        private global::System.Boolean _EXCLUSIVO_CADASTRO;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL_INI
        {
            get
            {
                return this._CLASSIF_FISCAL_INI;
            }
            set
            {
                this.ReportPropertyChanging("CLASSIF_FISCAL_INI");
                // Null is accepted. Nothing here compares this value with CLASSIF_FISCAL_FIM; the
                // two are stored independently and this class enforces no order between them.
                this._CLASSIF_FISCAL_INI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLASSIF_FISCAL_INI");
            }
        }
        /// <summary>
        /// Holds the text as assigned, null included.
        /// </summary>
        private global::System.String _CLASSIF_FISCAL_INI;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_FILIAL_FK
        {
            get
            {
                return this._COD_FILIAL_FK;
            }
            set
            {
                this.ReportPropertyChanging("COD_FILIAL_FK");
                // Although the name ends in _FK, the setter only stores the text; it makes no call
                // to the relationship manager and loads no related entity.
                this._COD_FILIAL_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_FILIAL_FK");
            }
        }
        private global::System.String _COD_FILIAL_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLASSE_TRIBUTACAO
        {
            get
            {
                return this._CODIGO_CLASSE_TRIBUTACAO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CLASSE_TRIBUTACAO");
                // Optional string kept exactly as given, including any surrounding spaces or
                // letter case, since SetValidValue neither trims nor normalizes.
                this._CODIGO_CLASSE_TRIBUTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CLASSE_TRIBUTACAO");
            }
        }
        private global::System.String _CODIGO_CLASSE_TRIBUTACAO;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean APLICA_SAIDA
        {
            get
            {
                return this._APLICA_SAIDA;
            }
            set
            {
                this.ReportPropertyChanging("APLICA_SAIDA");
                // Required flag supplied by the factory. Assigning the value it already holds
                // still raises both notifications, because only the key setter compares old and
                // new values.
                this._APLICA_SAIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("APLICA_SAIDA");
            }
        }
        private global::System.Boolean _APLICA_SAIDA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DT_INICIO_VIGENCIA
        {
            get
            {
                return this._DT_INICIO_VIGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DT_INICIO_VIGENCIA");
                // A nullable DateTime passes through SetValidValue unchanged, null included. The
                // time-of-day part and DateTime.Kind are kept as assigned.
                this._DT_INICIO_VIGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DT_INICIO_VIGENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DT_INICIO_VIGENCIA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return this._UF;
            }
            set
            {
                this.ReportPropertyChanging("UF");
                // Optional text. Null and an empty string are different stored values here, since
                // both reach the field unchanged.
                this._UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UF");
            }
        }
        private global::System.String _UF;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_FISCAL_TERCEIRO_FK
        {
            get
            {
                return this._INDICADOR_FISCAL_TERCEIRO_FK;
            }
            set
            {
                this.ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO_FK");
                // Accepts null or any byte from 0 to 255. The setter does not check the number
                // against any related entity.
                this._INDICADOR_FISCAL_TERCEIRO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO_FK");
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_FISCAL_TERCEIRO_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_FATURA
        {
            get
            {
                return this._NAO_FATURA;
            }
            set
            {
                this.ReportPropertyChanging("NAO_FATURA");
                // One of the required bools filled by the factory; an instance made with new reads
                // false here until assigned.
                this._NAO_FATURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NAO_FATURA");
            }
        }
        private global::System.Boolean _NAO_FATURA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return this._DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Optional timestamp. Null and any DateTime, including DateTime.MinValue, reach
                // the field unchanged, because this setter does no range check.
                this._DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CFOP_OBRIGATORIO_FK
        {
            get
            {
                return this._CFOP_OBRIGATORIO_FK;
            }
            set
            {
                this.ReportPropertyChanging("CFOP_OBRIGATORIO_FK");
                // Optional string stored as given. This setter does not read or update the
                // CFOP_OBRIGATORIO navigation property further down.
                this._CFOP_OBRIGATORIO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CFOP_OBRIGATORIO_FK");
            }
        }
        private global::System.String _CFOP_OBRIGATORIO_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NATUREZA_ENTRADA
        {
            get
            {
                return this._NATUREZA_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_ENTRADA");
                // A null written here replaces any earlier text; the setter does not treat null as
                // leaving the old value in place.
                this._NATUREZA_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_ENTRADA");
            }
        }
        private global::System.String _NATUREZA_ENTRADA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_DETALHADA
        {
            get
            {
                return this._DESC_DETALHADA;
            }
            set
            {
                this.ReportPropertyChanging("DESC_DETALHADA");
                // To this class the text has no length limit, since SetValidValue only screens
                // null and null is permitted.
                this._DESC_DETALHADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_DETALHADA");
            }
        }
        private global::System.String _DESC_DETALHADA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_EXCECAO
        {
            get
            {
                return this._DESC_EXCECAO;
            }
            // This setter, unlike the other string setters, passes false for nullability, making
            // DESC_EXCECAO the only string property that refuses null.
            set
            {
                this.ReportPropertyChanging("DESC_EXCECAO");
                // On a null value SetValidValue throws ConstraintException after
                // ReportPropertyChanging has already run. Listeners can then see a Changing notice
                // with no matching Changed, and the field keeps its previous value.
                this._DESC_EXCECAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DESC_EXCECAO");
            }
        }
        /// <summary>
        /// An instance created with new rather than the factory starts with null here, even though
        /// the mapping forbids null, and keeps it until DESC_EXCECAO is assigned.
        /// </summary>
        private global::System.String _DESC_EXCECAO;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_CLIFOR_FK
        {
            get
            {
                return this._NOME_CLIFOR_FK;
            }
            set
            {
                this.ReportPropertyChanging("NOME_CLIFOR_FK");
                // Optional string with no check beyond the null allowance. Setting it loads
                // nothing and changes no navigation property.
                this._NOME_CLIFOR_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NOME_CLIFOR_FK");
            }
        }
        private global::System.String _NOME_CLIFOR_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return this._INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // Required bool, false on a new instance. This class applies no filtering by it;
                // the getter returns the flag exactly as stored.
                this._INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }
        private global::System.Boolean _INATIVO;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_GRUPO_FK
        {
            get
            {
                return this._ID_EXCECAO_GRUPO_FK;
            }
            set
            {
                this.ReportPropertyChanging("ID_EXCECAO_GRUPO_FK");
                // Nullable int: null or any Int32 is stored. The setter does not look up or load
                // any related entity for the number.
                this._ID_EXCECAO_GRUPO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_EXCECAO_GRUPO_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_GRUPO_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL_FIM
        {
            get
            {
                return this._CLASSIF_FISCAL_FIM;
            }
            set
            {
                this.ReportPropertyChanging("CLASSIF_FISCAL_FIM");
                // Stored independently of CLASSIF_FISCAL_INI; either one may be null while the
                // other holds text.
                this._CLASSIF_FISCAL_FIM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CLASSIF_FISCAL_FIM");
            }
        }
        private global::System.String _CLASSIF_FISCAL_FIM;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_ENQUADRAMENTO
        {
            get
            {
                return this._CODIGO_ENQUADRAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_ENQUADRAMENTO");
                // Optional text kept as assigned. ReportPropertyChanging fires for it even when
                // the new value equals the old one.
                this._CODIGO_ENQUADRAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_ENQUADRAMENTO");
            }
        }
        private global::System.String _CODIGO_ENQUADRAMENTO;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MATERIAL
        {
            get
            {
                return this._MATERIAL;
            }
            set
            {
                this.ReportPropertyChanging("MATERIAL");
                // Null or any string is stored unchanged.
                this._MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATERIAL");
            }
        }
        private global::System.String _MATERIAL;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ICMS
        {
            get
            {
                return this._TRIBUT_ICMS;
            }
            set
            {
                this.ReportPropertyChanging("TRIBUT_ICMS");
                // Optional string. The class attaches no rule to its content.
                this._TRIBUT_ICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRIBUT_ICMS");
            }
        }
        private global::System.String _TRIBUT_ICMS;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CTB_TIPO_OPERACAO_FK
        {
            get
            {
                return this._CTB_TIPO_OPERACAO_FK;
            }
            set
            {
                this.ReportPropertyChanging("CTB_TIPO_OPERACAO_FK");
                // Nullable int, stored without contacting the relationship manager. It is separate
                // from the CTB_LX_TIPO_OPERACAO reference property, whose setter goes through
                // relationship calls instead.
                this._CTB_TIPO_OPERACAO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTB_TIPO_OPERACAO_FK");
            }
        }
        private Nullable<global::System.Int32> _CTB_TIPO_OPERACAO_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean APLICA_ENTRADA
        {
            get
            {
                return this._APLICA_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("APLICA_ENTRADA");
                // Required bool supplied by the factory. It sits alongside APLICA_SAIDA, and
                // nothing in this class requires either flag to be true.
                this._APLICA_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("APLICA_ENTRADA");
            }
        }
        private global::System.Boolean _APLICA_ENTRADA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO_FK
        {
            get
            {
                return this._CODIGO_FISCAL_OPERACAO_FK;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FISCAL_OPERACAO_FK");
                // Optional string, stored as given with no lookup.
                this._CODIGO_FISCAL_OPERACAO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FISCAL_OPERACAO_FK");
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DT_FIM_VIGENCIA
        {
            get
            {
                return this._DT_FIM_VIGENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DT_FIM_VIGENCIA");
                // Independent of DT_INICIO_VIGENCIA. An end value earlier than the start value is
                // stored without complaint, and either date may be null.
                this._DT_FIM_VIGENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DT_FIM_VIGENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DT_FIM_VIGENCIA;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return this._PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("PRODUTO");
                // Optional string kept exactly as assigned, including leading zeros or spaces.
                this._PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PRODUTO");
            }
        }
        private global::System.String _PRODUTO;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_EXCECAO_IMPOSTO
        {
            get
            {
                return this._ID_EXCECAO_IMPOSTO;
            }
            // Unlike the other setters, the key setter first compares old and new values. Writing
            // the current value does nothing, with no events and no hook calls. The change tracker
            // refuses edits to key properties of an attached entity, and this guard lets code
            // reassign the same key to a tracked entity without an exception.
            set
            {
                if (this._ID_EXCECAO_IMPOSTO != value)
                {
                    // Partial hook called before any notification with the incoming value. An
                    // implementation can inspect it or throw to stop the change before the tracker
                    // or listeners are involved. If no part of this class implements it, the
                    // compiler drops the call.
                    this.ID_EXCECAO_IMPOSTOChanging(value);
                    // Runs only when the key actually differs. On an attached entity this is the
                    // point where the tracker rejects a key edit, so nothing after it runs in that
                    // case.
                    this.ReportPropertyChanging("ID_EXCECAO_IMPOSTO");
                    // The field is written between the two notifications, as in the other setters.
                    // SetValidValue returns an Int32 unchanged, so the new key replaces the old
                    // one as given.
                    this._ID_EXCECAO_IMPOSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID_EXCECAO_IMPOSTO");
                    // Called after PropertyChanged, so an implementation reads the new key already
                    // stored in ID_EXCECAO_IMPOSTO.
                    this.ID_EXCECAO_IMPOSTOChanged();
                }
            }
        }
        /// <summary>
        /// Starts at 0 on a new instance, the value the equality check above compares against.
        /// </summary>
        private global::System.Int32 _ID_EXCECAO_IMPOSTO;
        /// <summary>
        /// Partial method declarations are implicitly private and return void. They cost nothing
        /// unless another part of this partial class implements them.
        /// </summary>
        partial void ID_EXCECAO_IMPOSTOChanging(global::System.Int32 value);
        /// <summary>
        /// Takes no argument; an implementation reads ID_EXCECAO_IMPOSTO to get the value just set.
        /// </summary>
        partial void ID_EXCECAO_IMPOSTOChanged();
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_CFOP_FK
        {
            get
            {
                return this._INDICADOR_CFOP_FK;
            }
            set
            {
                this.ReportPropertyChanging("INDICADOR_CFOP_FK");
                // Null or any byte 0–255 is stored. It is separate from the CTB_LX_INDICADOR_CFOP
                // reference, which is read and written only through relationship calls.
                this._INDICADOR_CFOP_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICADOR_CFOP_FK");
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_CFOP_FK;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF_FILIAL
        {
            get
            {
                return this._UF_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("UF_FILIAL");
                // Kept separate from UF; neither setter copies its value into the other.
                this._UF_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UF_FILIAL");
            }
        }
        private global::System.String _UF_FILIAL;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return this._TRIBUT_ORIGEM;
            }
            set
            {
                this.ReportPropertyChanging("TRIBUT_ORIGEM");
                // Optional string with no validation beyond the null allowance.
                this._TRIBUT_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TRIBUT_ORIGEM");
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_ITEM
        {
            get
            {
                return this._CODIGO_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_ITEM");
                // Text is stored as is, so a value such as "007" keeps its leading zeros.
                this._CODIGO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_ITEM");
            }
        }
        private global::System.String _CODIGO_ITEM;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MATRIZ_FISCAL
        {
            get
            {
                return this._MATRIZ_FISCAL;
            }
            set
            {
                this.ReportPropertyChanging("MATRIZ_FISCAL");
                // Optional string; null clears any earlier value.
                this._MATRIZ_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MATRIZ_FISCAL");
            }
        }
        private global::System.String _MATRIZ_FISCAL;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_MUNICIPIO_IBGE
        {
            get
            {
                return this._COD_MUNICIPIO_IBGE;
            }
            set
            {
                this.ReportPropertyChanging("COD_MUNICIPIO_IBGE");
                // Held as a string, so leading zeros survive and no numeric parsing or range check
                // takes place here.
                this._COD_MUNICIPIO_IBGE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COD_MUNICIPIO_IBGE");
            }
        }
        private global::System.String _COD_MUNICIPIO_IBGE;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CST_IBS_CBS
        {
            get
            {
                return this._CST_IBS_CBS;
            }
            set
            {
                this.ReportPropertyChanging("CST_IBS_CBS");
                // Changing this code does not update DESCRICAO_CST_IBS_CBS; the two are
                // independent properties that callers keep consistent.
                this._CST_IBS_CBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CST_IBS_CBS");
            }
        }
        private global::System.String _CST_IBS_CBS;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO_CST_IBS_CBS
        {
            get
            {
                return this._DESCRICAO_CST_IBS_CBS;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO_CST_IBS_CBS");
                // Descriptive text stored as given. Nothing here derives it from CST_IBS_CBS or
                // checks that it matches.
                this._DESCRICAO_CST_IBS_CBS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESCRICAO_CST_IBS_CBS");
            }
        }
        private global::System.String _DESCRICAO_CST_IBS_CBS;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CCLASSTRIB
        {
            get
            {
                return this._CCLASSTRIB;
            }
            set
            {
                this.ReportPropertyChanging("CCLASSTRIB");
                // Optional code string. Its description lives in DESCRICAO_CCLASSTRIB, and this
                // setter does not touch that property.
                this._CCLASSTRIB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CCLASSTRIB");
            }
        }
        private global::System.String _CCLASSTRIB;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO_CCLASSTRIB
        {
            get
            {
                return this._DESCRICAO_CCLASSTRIB;
            }
            set
            {
                this.ReportPropertyChanging("DESCRICAO_CCLASSTRIB");
                // Independent of CCLASSTRIB; either may be null while the other is set.
                this._DESCRICAO_CCLASSTRIB = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESCRICAO_CCLASSTRIB");
            }
        }
        private global::System.String _DESCRICAO_CCLASSTRIB;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CEST_INI
        {
            get
            {
                return this._CODIGO_CEST_INI;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CEST_INI");
                // Start of a pair with CODIGO_CEST_FIM. The two are stored independently and
                // compared nowhere in this class.
                this._CODIGO_CEST_INI = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CEST_INI");
            }
        }
        private global::System.String _CODIGO_CEST_INI;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CEST_FIM
        {
            get
            {
                return this._CODIGO_CEST_FIM;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CEST_FIM");
                // Accepts null or any string, whatever CODIGO_CEST_INI holds.
                this._CODIGO_CEST_FIM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CEST_FIM");
            }
        }
        private global::System.String _CODIGO_CEST_FIM;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_FISCAL_FILIAL
        {
            get
            {
                return this._INDICADOR_FISCAL_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("INDICADOR_FISCAL_FILIAL");
                // Nullable byte, 0–255 or null, stored without lookup.
                this._INDICADOR_FISCAL_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICADOR_FISCAL_FILIAL");
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_FISCAL_FILIAL;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_TRIBUTACAO
        {
            get
            {
                return this._TIPO_TRIBUTACAO;
            }
            set
            {
                this.ReportPropertyChanging("TIPO_TRIBUTACAO");
                // Optional string stored unchanged; the class gives its content no meaning.
                this._TIPO_TRIBUTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TIPO_TRIBUTACAO");
            }
        }
        private global::System.String _TIPO_TRIBUTACAO;
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_OPERACAO_INTERESTADUAL
        {
            get
            {
                return this._INDICA_OPERACAO_INTERESTADUAL;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_OPERACAO_INTERESTADUAL");
                // Last of the eight required properties filled by the factory; false on a plain
                // new instance.
                this._INDICA_OPERACAO_INTERESTADUAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_OPERACAO_INTERESTADUAL");
            }
        }
        /// <summary>
        /// Backing field; a bool, so it always holds true or false.
        /// </summary>
        private global::System.Boolean _INDICA_OPERACAO_INTERESTADUAL;

        #endregion
        #region Propriedades de Navegação
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12517_ENTRADAS_ITEM", "ENTRADAS_ITEM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<ENTRADAS_ITEM> ENTRADAS_ITEM_LISTA
        {
            // XmlIgnore and SoapIgnore keep XmlSerializer and SOAP output from including this
            // collection, while DataMember keeps it in DataContract serialization. With
            // IsReference on the class, cycles back to this object are written as references.
            get
            {
                // Casting to IEntityWithRelationships reaches the relationship manager, which
                // returns the tracked collection for the ENTRADAS_ITEM role. Repeated calls give
                // the same collection object, and adding an item to it relates that item to this
                // record.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12517_ENTRADAS_ITEM", "ENTRADAS_ITEM");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is installed through
                // InitializeRelatedCollection, which gives serializers a setter to call when they
                // rebuild the object.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<ENTRADAS_ITEM>("PriviNia9531EDM.XFK12517_ENTRADAS_ITEM", "ENTRADAS_ITEM", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO_ITEM")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<CTB_EXCECAO_IMPOSTO_ITEM> CTB_EXCECAO_IMPOSTO_ITEM_LISTA
        {
            // Same relationship pattern as ENTRADAS_ITEM_LISTA, but for the
            // CTB_EXCECAO_IMPOSTO_ITEM role under its own relationship name.
            get
            {
                // Removing an item from this collection ends its relationship with this record but
                // does not delete the item entity. The contents reflect what has been loaded or
                // added in memory.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<CTB_EXCECAO_IMPOSTO_ITEM>("PriviNia9531EDM.XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO_ITEM");
            }
            set
            {
                // Assigning null leaves the existing collection in place; only a non-null value
                // reaches InitializeRelatedCollection.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<CTB_EXCECAO_IMPOSTO_ITEM>("PriviNia9531EDM.XFK12529_CTB_EXCECAO_IMPOSTO_ITEM", "CTB_EXCECAO_IMPOSTO_ITEM", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_CFOP")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_LX_INDICADOR_CFOP CTB_LX_INDICADOR_CFOP
        {
            // The getter returns the Value of the EntityReference for this relationship. It is
            // null when no CTB_LX_INDICADOR_CFOP is related or when none has been loaded.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_CFOP").Value;
            }
            // Assigning an entity relates it to this record and replaces any previous one in this
            // relationship. Assigning null removes the relationship but deletes neither entity.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_CFOP").Value = value;
            }
        }
        /// <summary>
        /// Consulte a propriedade "CTB_LX_INDICADOR_CFOP" ao invés desta para detalhes adicionais sobre a propriedade no modelo de entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_LX_INDICADOR_CFOP> CTB_LX_INDICADOR_CFOPReference
        {
            get
            {
                // Exposes the EntityReference itself, which allows Load, IsLoaded checks or
                // reading EntityKey without going through Value. Browsable(false) keeps it out of
                // designer property lists.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_CFOP");
            }
            set
            {
                // Null is ignored. A non-null EntityReference is installed through
                // InitializeRelatedReference, giving serializers a setter for this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12045_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_CFOP", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_LX_NATUREZAS_OPERACAO CTB_LX_NATUREZAS_OPERACAO
        {
            get
            {
                // CFOP_OBRIGATORIO also returns a CTB_LX_NATUREZAS_OPERACAO but under a different
                // relationship name. The two references are tracked separately and may point at
                // different entities or the same one.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // Assigning here changes only the relationship named in this call; CFOP_OBRIGATORIO
            // keeps its own value.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// Consulte a propriedade "CTB_LX_NATUREZAS_OPERACAO" ao invés desta para detalhes adicionais sobre a propriedade no modelo de entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_LX_NATUREZAS_OPERACAO> CTB_LX_NATUREZAS_OPERACAOReference
        {
            get
            {
                // Returns the EntityReference for this relationship only, not for the one behind
                // CFOP_OBRIGATORIO.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO");
            }
            set
            {
                // A null value leaves the current reference untouched; only a non-null one is
                // passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12268_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_GRUPO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_EXCECAO_GRUPO CTB_EXCECAO_GRUPO
        {
            get
            {
                // Null when no CTB_EXCECAO_GRUPO is related or it has not been loaded. Reading it
                // does not consult the ID_EXCECAO_GRUPO_FK field in this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_GRUPO").Value;
            }
            // Setting Value relates this record to the given group and replaces any earlier one;
            // null removes the relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_GRUPO").Value = value;
            }
        }
        /// <summary>
        /// Consulte a propriedade "CTB_EXCECAO_GRUPO" ao invés desta para detalhes adicionais sobre a propriedade no modelo de entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_EXCECAO_GRUPO> CTB_EXCECAO_GRUPOReference
        {
            get
            {
                // Returns the EntityReference so callers can check IsLoaded or call Load before
                // reading CTB_EXCECAO_GRUPO.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_GRUPO");
            }
            set
            {
                // Ignores null; a non-null reference is installed through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_EXCECAO_GRUPO>("PriviNia9531EDM.XFK12446_CTB_EXCECAO_IMPOSTO", "CTB_EXCECAO_GRUPO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12475_CTB_EXCECAO_IMPOSTO", "CADASTRO_CLI_FOR")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CADASTRO_CLI_FOR CADASTRO_CLI_FOR
        {
            get
            {
                // Returns the related CADASTRO_CLI_FOR, or null if none is related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK12475_CTB_EXCECAO_IMPOSTO", "CADASTRO_CLI_FOR").Value;
            }
            // Replaces the related CADASTRO_CLI_FOR; null ends the relationship without deleting
            // either entity.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK12475_CTB_EXCECAO_IMPOSTO", "CADASTRO_CLI_FOR").Value = value;
            }
        }
        /// <summary>
        /// Consulte a propriedade "CADASTRO_CLI_FOR" ao invés desta para detalhes adicionais sobre a propriedade no modelo de entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CADASTRO_CLI_FOR> CADASTRO_CLI_FORReference
        {
            get
            {
                // Exposes the EntityReference for explicit loading or for reading the related key
                // without fetching the entity.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK12475_CTB_EXCECAO_IMPOSTO", "CADASTRO_CLI_FOR");
            }
            set
            {
                // A non-null value is installed as the reference object; null is ignored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CADASTRO_CLI_FOR>("PriviNia9531EDM.XFK12475_CTB_EXCECAO_IMPOSTO", "CADASTRO_CLI_FOR", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_FISCAL_TERCEIRO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_LX_INDICADOR_FISCAL_TERCEIRO CTB_LX_INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                // Returns null when no CTB_LX_INDICADOR_FISCAL_TERCEIRO is related or loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_FISCAL_TERCEIRO").Value;
            }
            // Relates the given entity to this record, replacing any previous one in this
            // relationship.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_FISCAL_TERCEIRO").Value = value;
            }
        }
        /// <summary>
        /// Consulte a propriedade "CTB_LX_INDICADOR_FISCAL_TERCEIRO" ao invés desta para detalhes adicionais sobre a propriedade no modelo de entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO> CTB_LX_INDICADOR_FISCAL_TERCEIROReference
        {
            get
            {
                // Gives access to the EntityReference for the same relationship as the property
                // above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_FISCAL_TERCEIRO");
            }
            set
            {
                // Ignores null and installs a non-null reference object through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_LX_INDICADOR_FISCAL_TERCEIRO>("PriviNia9531EDM.XFK12514_CTB_EXCECAO_IMPOSTO", "CTB_LX_INDICADOR_FISCAL_TERCEIRO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_LX_TIPO_OPERACAO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_LX_TIPO_OPERACAO CTB_LX_TIPO_OPERACAO
        {
            get
            {
                // Returns the related CTB_LX_TIPO_OPERACAO, or null when none is related or
                // loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_LX_TIPO_OPERACAO").Value;
            }
            // Assigning null removes this relationship; a non-null value replaces any earlier one.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_LX_TIPO_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// Consulte a propriedade "CTB_LX_TIPO_OPERACAO" ao invés desta para detalhes adicionais sobre a propriedade no modelo de entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_LX_TIPO_OPERACAO> CTB_LX_TIPO_OPERACAOReference
        {
            get
            {
                // Returns the EntityReference for explicit Load calls or key inspection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_LX_TIPO_OPERACAO");
            }
            set
            {
                // Installs a non-null reference object; a null assignment changes nothing.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_LX_TIPO_OPERACAO>("PriviNia9531EDM.XFK12513_CTB_EXCECAO_IMPOSTO", "CTB_LX_TIPO_OPERACAO", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadoc
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public CTB_LX_NATUREZAS_OPERACAO CFOP_OBRIGATORIO
        {
            get
            {
                // Reaches CTB_LX_NATUREZAS_OPERACAO through a second relationship name, separate
                // from the CTB_LX_NATUREZAS_OPERACAO property above. It is null when nothing is
                // related or loaded through this one.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // Changes only this relationship; the CTB_LX_NATUREZAS_OPERACAO property keeps
            // whatever it points to.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// Consulte a propriedade "CFOP_OBRIGATORIO" ao invés desta para detalhes adicionais sobre a propriedade no modelo de entidade.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CTB_LX_NATUREZAS_OPERACAO> CFOP_OBRIGATORIOReference
        {
            get
            {
                // The role name matches the one in CTB_LX_NATUREZAS_OPERACAOReference, but the
                // relationship name differs, so the relationship manager returns a distinct
                // EntityReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO");
            }
            set
            {
                // Null is ignored. A non-null reference is installed through
                // InitializeRelatedReference for this relationship only.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK14324_CTB_EXCECAO_IMPOSTO", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
