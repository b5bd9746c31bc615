/*
 * Represents one ENTRADAS_ITEM row of the PriviNia9531EDM model as an Entity Framework
 * EntityObject, which an ObjectContext can materialize, track and save. Each scalar setter wraps
 * its write in ReportPropertyChanging and ReportPropertyChanged, which is how the change tracker
 * and any bound listeners learn about the change. The value also passes through
 * StructuralObject.SetValidValue, which refuses null for strings declared non-nullable. Five
 * properties form the composite entity key, and their setters do nothing when the new value equals
 * the current one. Navigation properties reach the related objects through the RelationshipManager
 * by relationship name and role. CreateENTRADAS_ITEM builds a detached instance with all fifteen
 * non-nullable properties filled in before a context adds it.
 */
using System;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    
    /// <summary>
    /// No Metadoc mapping found for EntityType 'ENTRADAS_ITEM'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="ENTRADAS_ITEM")]
    [global::System.Serializable()]
    public class ENTRADAS_ITEM : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Construtores
    
        /// <summary>
        /// Criar um novo objeto "ENTRADAS_ITEM".
        /// </summary>
        /// <param name="cODIGO_ITEM">Valor inicial da propriedade "CODIGO_ITEM".</param>
        /// <param name="dESCRICAO_ITEM">Valor inicial da propriedade "DESCRICAO_ITEM".</param>
        /// <param name="sUB_ITEM_TAMANHO">Valor inicial da propriedade "SUB_ITEM_TAMANHO".</param>
        /// <param name="iTEM_IMPRESSAO">Valor inicial da propriedade "ITEM_IMPRESSAO".</param>
        /// <param name="fAIXA">Valor inicial da propriedade "FAIXA".</param>
        /// <param name="nAO_SOMA_VALOR">Valor inicial da propriedade "NAO_SOMA_VALOR".</param>
        /// <param name="cODIGO_FISCAL_OPERACAO_FK">Valor inicial da propriedade "CODIGO_FISCAL_OPERACAO_FK".</param>
        /// <param name="tRIBUT_ICMS">Valor inicial da propriedade "TRIBUT_ICMS".</param>
        /// <param name="tRIBUT_ORIGEM">Valor inicial da propriedade "TRIBUT_ORIGEM".</param>
        /// <param name="cLASSIF_FISCAL_FK">Valor inicial da propriedade "CLASSIF_FISCAL_FK".</param>
        /// <param name="sERIE_NF_ENTRADA">Valor inicial da propriedade "SERIE_NF_ENTRADA".</param>
        /// <param name="nF_ENTRADA">Valor inicial da propriedade "NF_ENTRADA".</param>
        /// <param name="nOME_CLIFOR">Valor inicial da propriedade "NOME_CLIFOR".</param>
        /// <param name="vALOR_ENCARGOS_ADUANEIROS">Valor inicial da propriedade "VALOR_ENCARGOS_ADUANEIROS".</param>
        /// <param name="uNIDADE">Valor inicial da propriedade "UNIDADE".</param>
        public static ENTRADAS_ITEM CreateENTRADAS_ITEM(global::System.String cODIGO_ITEM, global::System.String dESCRICAO_ITEM, global::System.Int32 sUB_ITEM_TAMANHO, global::System.String iTEM_IMPRESSAO, global::System.String fAIXA, global::System.Boolean nAO_SOMA_VALOR, global::System.String cODIGO_FISCAL_OPERACAO_FK, global::System.String tRIBUT_ICMS, global::System.String tRIBUT_ORIGEM, global::System.String cLASSIF_FISCAL_FK, global::System.String sERIE_NF_ENTRADA, global::System.String nF_ENTRADA, global::System.String nOME_CLIFOR, global::System.Decimal vALOR_ENCARGOS_ADUANEIROS, global::System.String uNIDADE)
        {
            // Builds the object with new, so it starts detached: no ObjectContext tracks it, and
            // the Changing/Changed calls in the setters below only notify listeners without
            // recording original values. The instance has to be added to a context's entity set
            // before SaveChanges will insert it.
            ENTRADAS_ITEM entradaS_ITEM = new ENTRADAS_ITEM();
            // Each assignment goes through the public setter rather than the field, so the
            // SetValidValue checks apply here too. Passing null for a non-key string such as
            // cODIGO_ITEM throws a ConstraintException at this point, not at save time.
            entradaS_ITEM.CODIGO_ITEM = cODIGO_ITEM;
            // An empty string passes, because the non-nullable check in SetValidValue tests for
            // null only. No length or content check happens here either.
            entradaS_ITEM.DESCRICAO_ITEM = dESCRICAO_ITEM;
            // SUB_ITEM_TAMANHO is a key property whose setter skips all work when the value is
            // unchanged. A new object's field starts at 0, so passing 0 here raises no
            // notifications at all, while passing 3 runs the full Changing, store, Changed
            // sequence.
            entradaS_ITEM.SUB_ITEM_TAMANHO = sUB_ITEM_TAMANHO;
            // ITEM_IMPRESSAO is also part of the key, and its field starts as null. Because null
            // != null is false, passing null skips the setter body and never reaches the
            // SetValidValue(value, false) check. The key field then stays null instead of throwing
            // here.
            entradaS_ITEM.ITEM_IMPRESSAO = iTEM_IMPRESSAO;
            // FAIXA is a non-key, non-nullable string, so unlike the key strings a null here
            // throws immediately.
            entradaS_ITEM.FAIXA = fAIXA;
            // NAO_SOMA_VALOR is a plain bool with no null case. Passing false matches the field's
            // default, but the setter still raises both notifications because it has no equality
            // guard.
            entradaS_ITEM.NAO_SOMA_VALOR = nAO_SOMA_VALOR;
            // The factory sets only scalar values and touches no navigation property below, so
            // every related reference and the ENTRADAS_IMPOSTO_LISTA collection start empty.
            entradaS_ITEM.CODIGO_FISCAL_OPERACAO_FK = cODIGO_FISCAL_OPERACAO_FK;
            // TRIBUT_ICMS and TRIBUT_ORIGEM on the next line are both non-nullable strings, so
            // callers must supply text for them; null throws a ConstraintException.
            entradaS_ITEM.TRIBUT_ICMS = tRIBUT_ICMS;
            // The order of these assignments does not affect the result: none of these setters
            // reads another property, so each field ends up holding exactly its argument.
            entradaS_ITEM.TRIBUT_ORIGEM = tRIBUT_ORIGEM;
            // Setting CLASSIF_FISCAL_FK here writes a scalar only; this line does not assign the
            // CLASSIF_FISCAL navigation property.
            entradaS_ITEM.CLASSIF_FISCAL_FK = cLASSIF_FISCAL_FK;
            // SERIE_NF_ENTRADA is a key string with the same guard as ITEM_IMPRESSAO: null onto
            // the initial null is silently skipped, while any non-null text is validated and
            // stored.
            entradaS_ITEM.SERIE_NF_ENTRADA = sERIE_NF_ENTRADA;
            // NF_ENTRADA is another key string. Together with the three key values above and
            // NOME_CLIFOR below, it identifies the row once the object is tracked.
            entradaS_ITEM.NF_ENTRADA = nF_ENTRADA;
            // NOME_CLIFOR is the fifth key property. It is a string and is separate from the
            // NOME_CLIFOR1 navigation property, which this factory does not set.
            entradaS_ITEM.NOME_CLIFOR = nOME_CLIFOR;
            // VALOR_ENCARGOS_ADUANEIROS is a non-nullable decimal with no guard, so 0 is stored
            // and notified like any other amount.
            entradaS_ITEM.VALOR_ENCARGOS_ADUANEIROS = vALOR_ENCARGOS_ADUANEIROS;
            // UNIDADE is the last non-nullable string; null throws here, like the other non-key
            // strings.
            entradaS_ITEM.UNIDADE = uNIDADE;
            // Returns the filled but still untracked instance; any nullable property not covered
            // by the parameters is left null.
            return entradaS_ITEM;
        }
        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadoc mapping found for property 'COD_TABELA_FILHA'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_TABELA_FILHA
        {
            // Reads come straight from the backing field; nothing is loaded or validated on get.
            get
            {
                return _COD_TABELA_FILHA;
            }
            set
            {
                // Raised before the write, so that when a context tracks this object the state
                // manager can capture the original value of COD_TABELA_FILHA.
                ReportPropertyChanging("COD_TABELA_FILHA");
                // The true argument declares the property nullable, so SetValidValue passes null
                // through, and an empty string is stored as it is.
                _COD_TABELA_FILHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                // Raised after the write. For a tracked entity this lets the state manager mark
                // the property as modified, and it also raises PropertyChanged for data-bound
                // listeners.
                ReportPropertyChanged("COD_TABELA_FILHA");
            }
        }
        /// <summary>
        /// Backing store for COD_TABELA_FILHA. Its initial null is a valid state because the
        /// property is declared nullable.
        /// </summary>
        private global::System.String _COD_TABELA_FILHA;
    
        /// <summary>
        /// No Metadoc mapping found for property 'CODIGO_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_ITEM
        {
            get
            {
                return _CODIGO_ITEM;
            }
            set
            {
                // Runs even when the new text equals the current one, since non-key setters have
                // no equality guard. Every assignment is therefore reported as a change.
                ReportPropertyChanging("CODIGO_ITEM");
                // false means non-nullable: assigning null throws a ConstraintException after
                // ReportPropertyChanging has already run. The field then keeps its old value, and
                // ReportPropertyChanged is not raised.
                _CODIGO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_ITEM");
            }
        }
        /// <summary>
        /// Holds null until something assigns it, even though the property is declared
        /// non-nullable. The null check only runs on assignment through the setter, so an object
        /// built with new and never assigned keeps null here.
        /// </summary>
        private global::System.String _CODIGO_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'QTDE_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_ITEM
        {
            get
            {
                return _QTDE_ITEM;
            }
            set
            {
                ReportPropertyChanging("QTDE_ITEM");
                // The Nullable<decimal> overload of SetValidValue takes no nullability flag, so
                // null is stored as it is and stays distinct from 0.
                _QTDE_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ITEM");
            }
        }
        /// <summary>
        /// Backing store for QTDE_ITEM; starts null on a new object and is not covered by the
        /// factory.
        /// </summary>
        private Nullable<global::System.Decimal> _QTDE_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'DESCRICAO_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCRICAO_ITEM
        {
            get
            {
                return _DESCRICAO_ITEM;
            }
            set
            {
                ReportPropertyChanging("DESCRICAO_ITEM");
                // Another non-nullable string: clearing a description has to use an empty string,
                // because SetValidValue(value, false) refuses null.
                _DESCRICAO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESCRICAO_ITEM");
            }
        }
        /// <summary>
        /// Backing store for DESCRICAO_ITEM; the factory is the usual place it gets its first
        /// value.
        /// </summary>
        private global::System.String _DESCRICAO_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'SUB_ITEM_TAMANHO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SUB_ITEM_TAMANHO
        {
            get
            {
                return _SUB_ITEM_TAMANHO;
            }
            set
            {
                // Key guard: the body runs only when the value actually changes. When a context
                // tracks the object in a state other than Added, changing a key property makes
                // ReportPropertyChanging throw an InvalidOperationException. The guard lets
                // callers assign the current key again without error.
                if (_SUB_ITEM_TAMANHO != value)
                {
                    ReportPropertyChanging("SUB_ITEM_TAMANHO");
                    // SetValidValue for Int32 returns the value unchanged and has no range check,
                    // so negative values are stored like any other.
                    _SUB_ITEM_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SUB_ITEM_TAMANHO");
                }
            }
        }
        /// <summary>
        /// One of the five key columns, with ITEM_IMPRESSAO, SERIE_NF_ENTRADA, NF_ENTRADA and
        /// NOME_CLIFOR. Its default 0 is a usable key value, so an unassigned field cannot be told
        /// apart from an explicit 0.
        /// </summary>
        private global::System.Int32 _SUB_ITEM_TAMANHO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'ITEM_IMPRESSAO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM_IMPRESSAO
        {
            get
            {
                return _ITEM_IMPRESSAO;
            }
            set
            {
                // String != compares values ordinally, not references, so assigning an equal but
                // separately built string skips the notifications. The comparison is
                // case-sensitive: changing "a" to "A" counts as a change.
                if (_ITEM_IMPRESSAO != value)
                {
                    ReportPropertyChanging("ITEM_IMPRESSAO");
                    // Reached only when the value differs. Because assigning null onto a null
                    // field never gets this far, the non-nullable check only fires when a non-null
                    // key is replaced with null.
                    _ITEM_IMPRESSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_IMPRESSAO");
                }
            }
        }
        /// <summary>
        /// Backing store for the ITEM_IMPRESSAO key part; it starts null until the factory or a
        /// caller assigns it.
        /// </summary>
        private global::System.String _ITEM_IMPRESSAO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'REFERENCIA_ENTREGA_PEDIDO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> REFERENCIA_ENTREGA_PEDIDO
        {
            get
            {
                return _REFERENCIA_ENTREGA_PEDIDO;
            }
            set
            {
                ReportPropertyChanging("REFERENCIA_ENTREGA_PEDIDO");
                // Nullable DateTime: null clears the date and is kept as null. Any other value is
                // stored as passed, with no rounding or conversion in this setter.
                _REFERENCIA_ENTREGA_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("REFERENCIA_ENTREGA_PEDIDO");
            }
        }
        /// <summary>
        /// Backing store for REFERENCIA_ENTREGA_PEDIDO; starts null.
        /// </summary>
        private Nullable<global::System.DateTime> _REFERENCIA_ENTREGA_PEDIDO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'DIVERGENTE'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DIVERGENTE
        {
            get
            {
                return _DIVERGENTE;
            }
            set
            {
                ReportPropertyChanging("DIVERGENTE");
                // Stored as a nullable byte, so it holds null or 0 to 255. Larger numbers fail at
                // the caller's conversion to byte, not in SetValidValue.
                _DIVERGENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DIVERGENTE");
            }
        }
        /// <summary>
        /// Backing store for DIVERGENTE; null and 0 are distinct states.
        /// </summary>
        private Nullable<global::System.Byte> _DIVERGENTE;
    
        /// <summary>
        /// No Metadoc mapping found for property 'REFERENCIA_PEDIDO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA_PEDIDO
        {
            get
            {
                return _REFERENCIA_PEDIDO;
            }
            set
            {
                ReportPropertyChanging("REFERENCIA_PEDIDO");
                // Nullable string: null and empty text are both accepted and stay distinct values.
                _REFERENCIA_PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA_PEDIDO");
            }
        }
        /// <summary>
        /// Backing store for REFERENCIA_PEDIDO; starts null.
        /// </summary>
        private global::System.String _REFERENCIA_PEDIDO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'REFERENCIA_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA_ITEM
        {
            get
            {
                return _REFERENCIA_ITEM;
            }
            set
            {
                ReportPropertyChanging("REFERENCIA_ITEM");
                // Same nullable-string rule as REFERENCIA_PEDIDO: SetValidValue with true never
                // throws for this property.
                _REFERENCIA_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA_ITEM");
            }
        }
        private global::System.String _REFERENCIA_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'REFERENCIA'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String REFERENCIA
        {
            get
            {
                return _REFERENCIA;
            }
            set
            {
                ReportPropertyChanging("REFERENCIA");
                // No check ties REFERENCIA to REFERENCIA_ITEM or REFERENCIA_PEDIDO; each of the
                // three is set and stored on its own.
                _REFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REFERENCIA");
            }
        }
        private global::System.String _REFERENCIA;
    
        /// <summary>
        /// No Metadoc mapping found for property 'QTDE_DEVOLVIDA'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_DEVOLVIDA
        {
            get
            {
                return _QTDE_DEVOLVIDA;
            }
            set
            {
                ReportPropertyChanging("QTDE_DEVOLVIDA");
                // No check ties this amount to QTDE_ITEM; any decimal, including a negative one,
                // is stored as given.
                _QTDE_DEVOLVIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_DEVOLVIDA");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_DEVOLVIDA;
    
        /// <summary>
        /// No Metadoc mapping found for property 'COMISSAO_ITEM_GERENTE'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO_ITEM_GERENTE
        {
            get
            {
                return _COMISSAO_ITEM_GERENTE;
            }
            set
            {
                ReportPropertyChanging("COMISSAO_ITEM_GERENTE");
                // Decimal values are kept at full decimal precision here. Any scale or precision
                // limit of the column applies only when the value is sent to the store.
                _COMISSAO_ITEM_GERENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO_ITEM_GERENTE");
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO_ITEM_GERENTE;
    
        /// <summary>
        /// No Metadoc mapping found for property 'COMISSAO_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO_ITEM
        {
            get
            {
                return _COMISSAO_ITEM;
            }
            set
            {
                ReportPropertyChanging("COMISSAO_ITEM");
                // Independent of COMISSAO_ITEM_GERENTE; neither setter reads or adjusts the other.
                _COMISSAO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'FAIXA'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FAIXA
        {
            get
            {
                return _FAIXA;
            }
            set
            {
                ReportPropertyChanging("FAIXA");
                // FAIXA is non-nullable, so null throws here just as it does in the factory.
                _FAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FAIXA");
            }
        }
        private global::System.String _FAIXA;
    
        /// <summary>
        /// No Metadoc mapping found for property 'QTDE_RETORNAR_BENEFICIAMENTO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_RETORNAR_BENEFICIAMENTO
        {
            get
            {
                return _QTDE_RETORNAR_BENEFICIAMENTO;
            }
            set
            {
                ReportPropertyChanging("QTDE_RETORNAR_BENEFICIAMENTO");
                // Plain nullable decimal: null is stored as null, and the setter does no
                // arithmetic on the value.
                _QTDE_RETORNAR_BENEFICIAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_RETORNAR_BENEFICIAMENTO");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_RETORNAR_BENEFICIAMENTO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'PESO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PESO
        {
            get
            {
                return _PESO;
            }
            set
            {
                ReportPropertyChanging("PESO");
                // PESO accepts any decimal or null; no unit conversion or sign check happens here.
                _PESO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PESO");
            }
        }
        private Nullable<global::System.Decimal> _PESO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'DESCONTO_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                ReportPropertyChanging("DESCONTO_ITEM");
                // DESCONTO_ITEM is stored as given. No setter in this class applies it to
                // PRECO_UNITARIO or VALOR_ITEM.
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'PORCENTAGEM_ITEM_RATEIO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORCENTAGEM_ITEM_RATEIO
        {
            get
            {
                return _PORCENTAGEM_ITEM_RATEIO;
            }
            set
            {
                ReportPropertyChanging("PORCENTAGEM_ITEM_RATEIO");
                // PORCENTAGEM_ITEM_RATEIO has no 0 to 100 range check; a value such as 150 is
                // stored unchanged.
                _PORCENTAGEM_ITEM_RATEIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORCENTAGEM_ITEM_RATEIO");
            }
        }
        private Nullable<global::System.Decimal> _PORCENTAGEM_ITEM_RATEIO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'PRECO_UNITARIO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_UNITARIO
        {
            get
            {
                return _PRECO_UNITARIO;
            }
            set
            {
                ReportPropertyChanging("PRECO_UNITARIO");
                // Changing PRECO_UNITARIO leaves VALOR_ITEM as it was, because no setter here
                // recomputes another property; callers keep the two consistent themselves.
                _PRECO_UNITARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_UNITARIO");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_UNITARIO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'VALOR_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ITEM
        {
            get
            {
                return _VALOR_ITEM;
            }
            set
            {
                ReportPropertyChanging("VALOR_ITEM");
                // VALOR_ITEM is stored as passed; it is not derived from QTDE_ITEM times
                // PRECO_UNITARIO anywhere in this class.
                _VALOR_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'RATEIO_CENTRO_CUSTO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RATEIO_CENTRO_CUSTO
        {
            get
            {
                return _RATEIO_CENTRO_CUSTO;
            }
            set
            {
                ReportPropertyChanging("RATEIO_CENTRO_CUSTO");
                // Nullable string, so null and empty text both pass SetValidValue.
                _RATEIO_CENTRO_CUSTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RATEIO_CENTRO_CUSTO");
            }
        }
        private global::System.String _RATEIO_CENTRO_CUSTO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'RATEIO_FILIAL'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String RATEIO_FILIAL
        {
            get
            {
                return _RATEIO_FILIAL;
            }
            set
            {
                ReportPropertyChanging("RATEIO_FILIAL");
                // Same nullable-string handling as RATEIO_CENTRO_CUSTO; the two are set
                // independently.
                _RATEIO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RATEIO_FILIAL");
            }
        }
        private global::System.String _RATEIO_FILIAL;
    
        /// <summary>
        /// No Metadoc mapping found for property 'VALOR_ENCARGOS_IMPORTACAO'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ENCARGOS_IMPORTACAO
        {
            get
            {
                return _VALOR_ENCARGOS_IMPORTACAO;
            }
            set
            {
                ReportPropertyChanging("VALOR_ENCARGOS_IMPORTACAO");
                // Nullable decimal, separate from VALOR_ENCARGOS and VALOR_ENCARGOS_ADUANEIROS;
                // none of these setters touches the others.
                _VALOR_ENCARGOS_IMPORTACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENCARGOS_IMPORTACAO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENCARGOS_IMPORTACAO;
    
        /// <summary>
        /// No Metadoc mapping found for property 'NAO_SOMA_VALOR'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NAO_SOMA_VALOR
        {
            get
            {
                return _NAO_SOMA_VALOR;
            }
            set
            {
                ReportPropertyChanging("NAO_SOMA_VALOR");
                // SetValidValue for bool returns its argument. The flag has no null state, so
                // every instance carries true or false, defaulting to false.
                _NAO_SOMA_VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NAO_SOMA_VALOR");
            }
        }
        /// <summary>
        /// Backing store for NAO_SOMA_VALOR; a value of false comes from the default unless the
        /// factory or a caller sets it.
        /// </summary>
        private global::System.Boolean _NAO_SOMA_VALOR;
    
        /// <summary>
        /// No Metadoc mapping found for property 'VALOR_DESCONTOS'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_DESCONTOS
        {
            get
            {
                return _VALOR_DESCONTOS;
            }
            set
            {
                ReportPropertyChanging("VALOR_DESCONTOS");
                // Nullable decimal stored as given; null and 0 remain distinct.
                _VALOR_DESCONTOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_DESCONTOS");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_DESCONTOS;
    
        /// <summary>
        /// No Metadoc mapping found for property 'VALOR_ENCARGOS'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> VALOR_ENCARGOS
        {
            get
            {
                return _VALOR_ENCARGOS;
            }
            set
            {
                ReportPropertyChanging("VALOR_ENCARGOS");
                // Unlike VALOR_ENCARGOS_ADUANEIROS, this amount may be null, so readers have to
                // handle a missing value.
                _VALOR_ENCARGOS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENCARGOS");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENCARGOS;
    
        /// <summary>
        /// No Metadoc mapping found for property 'ID_EXCECAO_IMPOSTO_FK'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_EXCECAO_IMPOSTO_FK
        {
            get
            {
                return _ID_EXCECAO_IMPOSTO_FK;
            }
            set
            {
                ReportPropertyChanging("ID_EXCECAO_IMPOSTO_FK");
                // Nullable Int32: null means no value is set. The setter stores the number without
                // looking up whether a matching related row exists.
                _ID_EXCECAO_IMPOSTO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_EXCECAO_IMPOSTO_FK");
            }
        }
        private Nullable<global::System.Int32> _ID_EXCECAO_IMPOSTO_FK;
    
        /// <summary>
        /// No Metadoc mapping found for property 'INDICADOR_CFOP_FK'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> INDICADOR_CFOP_FK
        {
            get
            {
                return _INDICADOR_CFOP_FK;
            }
            set
            {
                ReportPropertyChanging("INDICADOR_CFOP_FK");
                // Nullable byte, so values are limited to 0 to 255 or null.
                _INDICADOR_CFOP_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_CFOP_FK");
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_CFOP_FK;
    
        /// <summary>
        /// No Metadoc mapping found for property 'CODIGO_FISCAL_OPERACAO_FK'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FISCAL_OPERACAO_FK
        {
            get
            {
                return _CODIGO_FISCAL_OPERACAO_FK;
            }
            set
            {
                ReportPropertyChanging("CODIGO_FISCAL_OPERACAO_FK");
                // Non-nullable string: null throws a ConstraintException, and the old value stays
                // in place.
                _CODIGO_FISCAL_OPERACAO_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_FISCAL_OPERACAO_FK");
            }
        }
        private global::System.String _CODIGO_FISCAL_OPERACAO_FK;
    
        /// <summary>
        /// No Metadoc mapping found for property 'CONTA_CONTABIL'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CONTA_CONTABIL
        {
            get
            {
                return _CONTA_CONTABIL;
            }
            set
            {
                ReportPropertyChanging("CONTA_CONTABIL");
                // Nullable string; SetValidValue with true accepts null.
                _CONTA_CONTABIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CONTA_CONTABIL");
            }
        }
        private global::System.String _CONTA_CONTABIL;
    
        /// <summary>
        /// No Metadoc mapping found for property 'TRIBUT_ICMS'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ICMS
        {
            get
            {
                return _TRIBUT_ICMS;
            }
            set
            {
                ReportPropertyChanging("TRIBUT_ICMS");
                // Non-nullable string, also required by the factory; null is refused here.
                _TRIBUT_ICMS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ICMS");
            }
        }
        private global::System.String _TRIBUT_ICMS;
    
        /// <summary>
        /// No Metadoc mapping found for property 'TRIBUT_ORIGEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("TRIBUT_ORIGEM");
                // Same non-nullable rule as TRIBUT_ICMS.
                _TRIBUT_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TRIBUT_ORIGEM");
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'CLASSIF_FISCAL_FK'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL_FK
        {
            get
            {
                return _CLASSIF_FISCAL_FK;
            }
            set
            {
                ReportPropertyChanging("CLASSIF_FISCAL_FK");
                // Non-nullable string. This setter writes only the scalar and does not change the
                // CLASSIF_FISCAL navigation property itself.
                _CLASSIF_FISCAL_FK = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CLASSIF_FISCAL_FK");
            }
        }
        private global::System.String _CLASSIF_FISCAL_FK;
    
        /// <summary>
        /// No Metadoc mapping found for property 'SERIE_NF_ENTRADA'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                // Key guard, as for ITEM_IMPRESSAO: an unchanged value skips the notifications,
                // which avoids the key-change exception on tracked objects.
                if (_SERIE_NF_ENTRADA != value)
                {
                    ReportPropertyChanging("SERIE_NF_ENTRADA");
                    // Reached only on a real change; null is refused here, but only when it
                    // replaces a non-null value.
                    _SERIE_NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("SERIE_NF_ENTRADA");
                }
            }
        }
        /// <summary>
        /// Backing store for the SERIE_NF_ENTRADA key part; starts null.
        /// </summary>
        private global::System.String _SERIE_NF_ENTRADA;
    
        /// <summary>
        /// No Metadoc mapping found for property 'NF_ENTRADA'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NF_ENTRADA
        {
            get
            {
                return _NF_ENTRADA;
            }
            set
            {
                // Key guard using ordinal, case-sensitive string comparison; assigning equal text
                // does nothing.
                if (_NF_ENTRADA != value)
                {
                    ReportPropertyChanging("NF_ENTRADA");
                    // Validates and stores the new key part; a tracked entity in a state other
                    // than Added would already have thrown in ReportPropertyChanging.
                    _NF_ENTRADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NF_ENTRADA");
                }
            }
        }
        /// <summary>
        /// Backing store for the NF_ENTRADA key part; starts null.
        /// </summary>
        private global::System.String _NF_ENTRADA;
    
        /// <summary>
        /// No Metadoc mapping found for property 'COD_REPRESENTANTE'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_REPRESENTANTE
        {
            get
            {
                return _COD_REPRESENTANTE;
            }
            set
            {
                ReportPropertyChanging("COD_REPRESENTANTE");
                // Nullable string; null clears the value without error.
                _COD_REPRESENTANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_REPRESENTANTE");
            }
        }
        private global::System.String _COD_REPRESENTANTE;
    
        /// <summary>
        /// No Metadoc mapping found for property 'COD_REPRESENTANTE_GERENTE'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_REPRESENTANTE_GERENTE
        {
            get
            {
                return _COD_REPRESENTANTE_GERENTE;
            }
            set
            {
                ReportPropertyChanging("COD_REPRESENTANTE_GERENTE");
                // Set independently of COD_REPRESENTANTE; neither setter reads the other.
                _COD_REPRESENTANTE_GERENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_REPRESENTANTE_GERENTE");
            }
        }
        private global::System.String _COD_REPRESENTANTE_GERENTE;
    
        /// <summary>
        /// No Metadoc mapping found for property 'PORC_ITEM_RATEIO_FRETE'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PORC_ITEM_RATEIO_FRETE
        {
            get
            {
                return _PORC_ITEM_RATEIO_FRETE;
            }
            set
            {
                ReportPropertyChanging("PORC_ITEM_RATEIO_FRETE");
                // Nullable decimal with no range check; it is kept apart from
                // PORCENTAGEM_ITEM_RATEIO.
                _PORC_ITEM_RATEIO_FRETE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PORC_ITEM_RATEIO_FRETE");
            }
        }
        private Nullable<global::System.Decimal> _PORC_ITEM_RATEIO_FRETE;
    
        /// <summary>
        /// No Metadoc mapping found for property 'NOME_CLIFOR'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                // Key guard for the fifth key part. It compares the string value only and is
                // unrelated to the NOME_CLIFOR1 navigation property below.
                if (_NOME_CLIFOR != value)
                {
                    ReportPropertyChanging("NOME_CLIFOR");
                    // Validates and stores the key string; null is refused once a non-null value
                    // is in place.
                    _NOME_CLIFOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CLIFOR");
                }
            }
        }
        /// <summary>
        /// Backing store for the NOME_CLIFOR key part; starts null.
        /// </summary>
        private global::System.String _NOME_CLIFOR;
    
        /// <summary>
        /// No Metadoc mapping found for property 'VALOR_ENCARGOS_ADUANEIROS'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal VALOR_ENCARGOS_ADUANEIROS
        {
            get
            {
                return _VALOR_ENCARGOS_ADUANEIROS;
            }
            set
            {
                ReportPropertyChanging("VALOR_ENCARGOS_ADUANEIROS");
                // Non-nullable decimal: unlike VALOR_ENCARGOS_IMPORTACAO and VALOR_ENCARGOS it
                // cannot be null, so 0 is the only way to express an empty amount.
                _VALOR_ENCARGOS_ADUANEIROS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENCARGOS_ADUANEIROS");
            }
        }
        /// <summary>
        /// Backing store; starts at 0 on a new object, and the factory always overwrites it.
        /// </summary>
        private global::System.Decimal _VALOR_ENCARGOS_ADUANEIROS;
    
        /// <summary>
        /// No Metadoc mapping found for property 'ITEM_NFE'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> ITEM_NFE
        {
            get
            {
                return _ITEM_NFE;
            }
            set
            {
                ReportPropertyChanging("ITEM_NFE");
                // Holds a short, so values run from -32768 to 32767. Larger numbers fail at the
                // caller's conversion, not in SetValidValue.
                _ITEM_NFE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ITEM_NFE");
            }
        }
        /// <summary>
        /// Backing store for ITEM_NFE; starts null.
        /// </summary>
        private Nullable<global::System.Int16> _ITEM_NFE;
    
        /// <summary>
        /// No Metadoc mapping found for property 'MPADRAO_SEGURO_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MPADRAO_SEGURO_ITEM
        {
            get
            {
                return _MPADRAO_SEGURO_ITEM;
            }
            set
            {
                ReportPropertyChanging("MPADRAO_SEGURO_ITEM");
                // Nullable decimal stored as given; no setter links it to MPADRAO_ENCARGO_ITEM or
                // MPADRAO_FRETE_ITEM.
                _MPADRAO_SEGURO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MPADRAO_SEGURO_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _MPADRAO_SEGURO_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'MPADRAO_ENCARGO_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MPADRAO_ENCARGO_ITEM
        {
            get
            {
                return _MPADRAO_ENCARGO_ITEM;
            }
            set
            {
                ReportPropertyChanging("MPADRAO_ENCARGO_ITEM");
                // Same handling as MPADRAO_SEGURO_ITEM: any decimal or null, with no cross-check.
                _MPADRAO_ENCARGO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MPADRAO_ENCARGO_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _MPADRAO_ENCARGO_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'MPADRAO_FRETE_ITEM'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> MPADRAO_FRETE_ITEM
        {
            get
            {
                return _MPADRAO_FRETE_ITEM;
            }
            set
            {
                ReportPropertyChanging("MPADRAO_FRETE_ITEM");
                // Nullable decimal; null and 0 stay distinct.
                _MPADRAO_FRETE_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("MPADRAO_FRETE_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _MPADRAO_FRETE_ITEM;
    
        /// <summary>
        /// No Metadoc mapping found for property 'UNIDADE'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UNIDADE
        {
            get
            {
                return _UNIDADE;
            }
            set
            {
                ReportPropertyChanging("UNIDADE");
                // Non-nullable string, the last one the factory fills; null throws here.
                _UNIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UNIDADE");
            }
        }
        /// <summary>
        /// Backing store for UNIDADE; starts null until assigned through the setter.
        /// </summary>
        private global::System.String _UNIDADE;
        #endregion
        #region Propriedades de Navegação
    
        /// <summary>
        /// No Metadoc mapping found for property 'ENTRADAS_IMPOSTO_LISTA'.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("PriviNia9531EDM", "XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO")]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9531.EDM.ENTRADAS_IMPOSTO> ENTRADAS_IMPOSTO_LISTA
        {
            // DataMember includes this collection in DataContract serialization, while XmlIgnore
            // and SoapIgnore keep it out of XML and SOAP serialization. With IsReference=true on
            // the class, DataContract serialization can write graphs in which objects refer back
            // to one another.
            get
            {
                // Asks the RelationshipManager for the ENTRADAS_IMPOSTO end of
                // XFK12518_ENTRADAS_IMPOSTO. The manager creates the collection on first access
                // and returns the same one afterwards, so this getter never returns null. The
                // collection holds only what has been loaded or added; call Load on it to fetch
                // rows when nothing loads them automatically.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9531.EDM.ENTRADAS_IMPOSTO>("PriviNia9531EDM.XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO");
            }
            set
            {
                // Null is ignored, so a serializer that writes null leaves the existing collection
                // alone. InitializeRelatedCollection wires a collection, such as a freshly
                // deserialized one, into this entity's relationship.
                if((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9531.EDM.ENTRADAS_IMPOSTO>("PriviNia9531EDM.XFK12518_ENTRADAS_IMPOSTO", "ENTRADAS_IMPOSTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc mapping found for property 'CLASSIF_FISCAL'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12558_ENTRADAS_ITEM", "CLASSIF_FISCAL")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::Beltaro.POS9531.EDM.CLASSIF_FISCAL CLASSIF_FISCAL
        {
            // Same serialization attributes as the collection above: included for DataContract,
            // excluded from XML and SOAP.
            get
            {
                // Returns the Value of the EntityReference for the CLASSIF_FISCAL role of
                // XFK12558_ENTRADAS_ITEM. It is null when no related object has been loaded or
                // attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CLASSIF_FISCAL>("PriviNia9531EDM.XFK12558_ENTRADAS_ITEM", "CLASSIF_FISCAL").Value;
            }
            // Assigning replaces the related CLASSIF_FISCAL in the relationship, and assigning
            // null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CLASSIF_FISCAL>("PriviNia9531EDM.XFK12558_ENTRADAS_ITEM", "CLASSIF_FISCAL").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc mapping found for property 'CLASSIF_FISCALReference'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CLASSIF_FISCAL> CLASSIF_FISCALReference
        {
            get
            {
                // Exposes the EntityReference itself, which a caller uses to Load the related row
                // explicitly or to check IsLoaded. Browsable(false) keeps it out of designer
                // property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CLASSIF_FISCAL>("PriviNia9531EDM.XFK12558_ENTRADAS_ITEM", "CLASSIF_FISCAL");
            }
            set
            {
                // Only non-null values are wired in, so deserializing a null reference leaves the
                // current one in place.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CLASSIF_FISCAL>("PriviNia9531EDM.XFK12558_ENTRADAS_ITEM", "CLASSIF_FISCAL", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc mapping found for property 'NOME_CLIFOR1'.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12074_ENTRADAS_ITEM", "ENTRADAS")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::Beltaro.POS9531.EDM.ENTRADAS NOME_CLIFOR1
        {
            get
            {
                // Despite its name, this returns the related ENTRADAS object, not a string. It
                // reads the ENTRADAS role of XFK12074_ENTRADAS_ITEM, and the result is null until
                // that object is loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.ENTRADAS>("PriviNia9531EDM.XFK12074_ENTRADAS_ITEM", "ENTRADAS").Value;
            }
            // Setting the reference changes the relationship only; the NOME_CLIFOR key string is
            // not written by this setter.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.ENTRADAS>("PriviNia9531EDM.XFK12074_ENTRADAS_ITEM", "ENTRADAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc mapping found for property 'NOME_CLIFOR1Reference'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.ENTRADAS> NOME_CLIFOR1Reference
        {
            get
            {
                // Returns the EntityReference for ENTRADAS, used to Load it explicitly or to
                // inspect whether it is loaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.ENTRADAS>("PriviNia9531EDM.XFK12074_ENTRADAS_ITEM", "ENTRADAS");
            }
            set
            {
                // Ignores null, so only a real reference object is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.ENTRADAS>("PriviNia9531EDM.XFK12074_ENTRADAS_ITEM", "ENTRADAS", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc mapping found for property 'CTB_EXCECAO_IMPOSTO'.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12517_ENTRADAS_ITEM", "CTB_EXCECAO_IMPOSTO")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO CTB_EXCECAO_IMPOSTO
        {
            get
            {
                // Reads the CTB_EXCECAO_IMPOSTO role of XFK12517_ENTRADAS_ITEM; null when nothing
                // is loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12517_ENTRADAS_ITEM", "CTB_EXCECAO_IMPOSTO").Value;
            }
            // Assigning null here removes the relationship; a non-null value replaces whatever was
            // related before.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12517_ENTRADAS_ITEM", "CTB_EXCECAO_IMPOSTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc mapping found for property 'CTB_EXCECAO_IMPOSTOReference'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO> CTB_EXCECAO_IMPOSTOReference
        {
            get
            {
                // Returns the EntityReference for CTB_EXCECAO_IMPOSTO; each call asks the
                // RelationshipManager again rather than caching it in a field.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12517_ENTRADAS_ITEM", "CTB_EXCECAO_IMPOSTO");
            }
            set
            {
                // The null check keeps a deserialized null from reaching
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_EXCECAO_IMPOSTO>("PriviNia9531EDM.XFK12517_ENTRADAS_ITEM", "CTB_EXCECAO_IMPOSTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc mapping found for property 'CTB_LX_NATUREZAS_OPERACAO'.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12553_ENTRADAS_ITEM", "CTB_LX_NATUREZAS_OPERACAO")]
        public global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO CTB_LX_NATUREZAS_OPERACAO
        {
            get
            {
                // Reads the CTB_LX_NATUREZAS_OPERACAO role of XFK12553_ENTRADAS_ITEM; the getter
                // returns null rather than throwing when no object is related.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12553_ENTRADAS_ITEM", "CTB_LX_NATUREZAS_OPERACAO").Value;
            }
            // Writes through the same EntityReference that the Reference property below exposes,
            // so both members always see the same related object.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12553_ENTRADAS_ITEM", "CTB_LX_NATUREZAS_OPERACAO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc mapping found for property 'CTB_LX_NATUREZAS_OPERACAOReference'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO> CTB_LX_NATUREZAS_OPERACAOReference
        {
            get
            {
                // Returns the EntityReference for CTB_LX_NATUREZAS_OPERACAO, for explicit loading
                // or for checking IsLoaded.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12553_ENTRADAS_ITEM", "CTB_LX_NATUREZAS_OPERACAO");
            }
            set
            {
                // Only a non-null reference is initialized; null leaves the relationship
                // unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_NATUREZAS_OPERACAO>("PriviNia9531EDM.XFK12553_ENTRADAS_ITEM", "CTB_LX_NATUREZAS_OPERACAO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc mapping found for property 'CTB_LX_INDICADOR_CFOP'.
        /// </summary>
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12549_ENTRADAS_ITEM", "CTB_LX_INDICADOR_CFOP")]
        public global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP CTB_LX_INDICADOR_CFOP
        {
            get
            {
                // Reads the CTB_LX_INDICADOR_CFOP role of XFK12549_ENTRADAS_ITEM; null until the
                // related object is loaded or attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12549_ENTRADAS_ITEM", "CTB_LX_INDICADOR_CFOP").Value;
            }
            // Assigning replaces the related CTB_LX_INDICADOR_CFOP, and null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12549_ENTRADAS_ITEM", "CTB_LX_INDICADOR_CFOP").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc mapping found for property 'CTB_LX_INDICADOR_CFOPReference'.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP> CTB_LX_INDICADOR_CFOPReference
        {
            get
            {
                // Returns the EntityReference for CTB_LX_INDICADOR_CFOP; Browsable(false) hides it
                // from designers, but DataMember still includes it in serialization.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12549_ENTRADAS_ITEM", "CTB_LX_INDICADOR_CFOP");
            }
            set
            {
                // As with the other Reference setters, null is skipped and only a real reference
                // is wired in through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9531.EDM.CTB_LX_INDICADOR_CFOP>("PriviNia9531EDM.XFK12549_ENTRADAS_ITEM", "CTB_LX_INDICADOR_CFOP", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
