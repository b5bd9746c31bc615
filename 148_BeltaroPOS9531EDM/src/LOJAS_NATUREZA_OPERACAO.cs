/*
 * Defines an Entity Framework entity for the LOJAS_NATUREZA_OPERACAO entity type in the
 * PriviNia9531EDM model. Each column has a private backing field and a public property. Every
 * setter follows the same sequence: it reports that the property is about to change, checks the
 * value with StructuralObject.SetValidValue, stores it, then reports that the change is done. The
 * static factory fills only the columns declared non-nullable. NATUREZA_OPERACAO_CODIGO is the
 * entity key, and its setter only reports a change when the value actually differs.
 */
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write an instance shared across a graph
    /// only once and refer back to it. Repeated references therefore come back as one object after
    /// deserialization.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJAS_NATUREZA_OPERACAO")]
    [global::System.Serializable()]
    public class LOJAS_NATUREZA_OPERACAO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOJAS_NATUREZA_OPERACAO object.
        /// </summary>
        /// <param name="nATUREZA_OPERACAO">Initial value of the NATUREZA_OPERACAO property.</param>
        /// <param name="oPERACAO_DENTRO_ESTADO">Initial value of the OPERACAO_DENTRO_ESTADO property.</param>
        /// <param name="nATUREZA_OPERACAO_CODIGO">Initial value of the NATUREZA_OPERACAO_CODIGO property.</param>
        public static LOJAS_NATUREZA_OPERACAO CreateLOJAS_NATUREZA_OPERACAO(string nATUREZA_OPERACAO, bool oPERACAO_DENTRO_ESTADO, string nATUREZA_OPERACAO_CODIGO)
        {
            // Only the three non-nullable columns are set here. Every other property keeps its CLR
            // default (null for strings and nullable types) until assigned. Each assignment runs
            // through the property setter, so passing null for either string argument makes
            // creation fail the same way a direct assignment would.
            LOJAS_NATUREZA_OPERACAO lOJAS_NATUREZA_OPERACAO = new LOJAS_NATUREZA_OPERACAO();
            lOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO = nATUREZA_OPERACAO;
            lOJAS_NATUREZA_OPERACAO.OPERACAO_DENTRO_ESTADO = oPERACAO_DENTRO_ESTADO;
            lOJAS_NATUREZA_OPERACAO.NATUREZA_OPERACAO_CODIGO = nATUREZA_OPERACAO_CODIGO;
            return lOJAS_NATUREZA_OPERACAO;
        }
        #region Primitive Properties
        /// <summary>
        /// Backing field for an optional string column. Its setter passes true to SetValidValue, so
        /// null is stored as-is.
        /// </summary>
        private string _OBSERVACAO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string OBSERVACAO
        {
            get
            {
                return _OBSERVACAO;
            }
            set
            {
                // Changing is reported before the field is written and Changed after it. This lets
                // a change tracker read the old value first; reversing the order would make the
                // new value look like the original.
                this.ReportPropertyChanging("OBSERVACAO");
                _OBSERVACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("OBSERVACAO");
            }
        }

        #endregion

        #region Primitive Properties
        private string _NATUREZA_OPERACAO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NATUREZA_OPERACAO
        {
            get
            {
                return _NATUREZA_OPERACAO;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_OPERACAO");
                // Passing false makes SetValidValue reject null for this required column. The
                // exception is thrown before the field is written, so the previous value stays.
                _NATUREZA_OPERACAO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NATUREZA_OPERACAO");
            }
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// A bool column can never be null; before any assignment it holds false.
        /// </summary>
        private  bool _OPERACAO_DENTRO_ESTADO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public  bool OPERACAO_DENTRO_ESTADO
        {
            get
            {
                return _OPERACAO_DENTRO_ESTADO;
            }
            set
            {
                this.ReportPropertyChanging("OPERACAO_DENTRO_ESTADO");
                // The bool overload of SetValidValue has no nullability flag, since a non-nullable
                // value type cannot carry null.
                _OPERACAO_DENTRO_ESTADO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OPERACAO_DENTRO_ESTADO");
            }
        }

        #endregion

        #region Primitive Properties
        private string _LX_TIPO_LANCAMENTO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LX_TIPO_LANCAMENTO
        {
            get
            {
                return _LX_TIPO_LANCAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("LX_TIPO_LANCAMENTO");
                _LX_TIPO_LANCAMENTO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LX_TIPO_LANCAMENTO");
            }
        }

        #endregion

        #region Primitive Properties
        private string _NATUREZA_DESCRICAO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NATUREZA_DESCRICAO
        {
            get
            {
                return _NATUREZA_DESCRICAO;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_DESCRICAO");
                _NATUREZA_DESCRICAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_DESCRICAO");
            }
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// Stored as a nullable int, so null (no value) is kept distinct from 0.
        /// </summary>
        private global::System.Nullable<int> _INATIVO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                this.ReportPropertyChanging("INATIVO");
                // The nullable overload of SetValidValue accepts null because the attribute marks
                // this column IsNullable=true.
                _INATIVO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INATIVO");
            }
        }

        #endregion

        #region Primitive Properties
        private global::System.Nullable<int> _CTB_TIPO_OPERACAO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CTB_TIPO_OPERACAO
        {
            get
            {
                return _CTB_TIPO_OPERACAO;
            }
            set
            {
                this.ReportPropertyChanging("CTB_TIPO_OPERACAO");
                _CTB_TIPO_OPERACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CTB_TIPO_OPERACAO");
            }
        }

        #endregion

        #region Primitive Properties
        private string _MODULO_FILTRO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MODULO_FILTRO
        {
            get
            {
                return _MODULO_FILTRO;
            }
            set
            {
                this.ReportPropertyChanging("MODULO_FILTRO");
                _MODULO_FILTRO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MODULO_FILTRO");
            }
        }

        #endregion

        #region Primitive Properties
        private global::System.Nullable<int> _LANCAMENTO_PADRAO;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LANCAMENTO_PADRAO
        {
            get
            {
                return _LANCAMENTO_PADRAO;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO_PADRAO");
                _LANCAMENTO_PADRAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO_PADRAO");
            }
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// Null here means no date is stored; any DateTime value is kept unchanged.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        #endregion

        #region Primitive Properties
        private string _NATUREZA_SAIDA;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NATUREZA_SAIDA
        {
            get
            {
                return _NATUREZA_SAIDA;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_SAIDA");
                _NATUREZA_SAIDA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_SAIDA");
            }
        }

        #endregion

        #region Primitive Properties
        private string _NATUREZA_ENTRADA;

        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NATUREZA_ENTRADA
        {
            get
            {
                return _NATUREZA_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("NATUREZA_ENTRADA");
                _NATUREZA_ENTRADA = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NATUREZA_ENTRADA");
            }
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// EntityKeyProperty=true makes this the entity key, so within a context it identifies one
        /// row. IsNullable=false makes the setter refuse null.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NATUREZA_OPERACAO_CODIGO
        {
            get
            {
                return _NATUREZA_OPERACAO_CODIGO;
            }
            set
            {
                // The setter only proceeds when the value really changes; != on strings is ordinal
                // and case-sensitive. For example, assigning "5102" over "5102" does nothing,
                // while "abc" over "ABC" counts as a change. Key members of a tracked entity
                // cannot be modified through change reporting, so this check keeps a same-value
                // reassignment away from that path.
                if (_NATUREZA_OPERACAO_CODIGO != value)
                {
                    this.ReportPropertyChanging("NATUREZA_OPERACAO_CODIGO");
                    // As with the other required column, false rejects null before the field is
                    // written.
                    _NATUREZA_OPERACAO_CODIGO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NATUREZA_OPERACAO_CODIGO");
                }
            }
        }
        /// <summary>
        /// The backing field is declared after its property, which has no effect in C#; the
        /// factory's assignment is the first write to it.
        /// </summary>
        private string _NATUREZA_OPERACAO_CODIGO;

        #endregion

    
    }
    
    #endregion
    
}
