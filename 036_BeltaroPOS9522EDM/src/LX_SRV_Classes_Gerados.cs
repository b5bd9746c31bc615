/*
 * Two Entity Framework entity classes, one per model entity type, each holding one value per
 * scalar column of its type. Each class has a static factory that fills the values the model marks
 * as not nullable. Each property setter reports the change to the base EntityObject, passes the
 * value through StructuralObject.SetValidValue, stores it in a private backing field, and reports
 * again. The classes share no state and do not call each other; an instance becomes tracked only
 * when the calling code attaches it to an object context.
 */
using System;

namespace Beltaro.POS9522.EDM
{
    #region Conteúdo gerado do W_ETL_CTB_VALE_PRODUTO
    
    /// <summary>
    /// Entity for the W_ETL_CTB_VALE_PRODUTO type in the PriviNia9522EDM model. The Name and
    /// NamespaceName in the attributes must keep matching that model, or the context cannot map
    /// this class. IsReference=true makes the WCF data contract serializer keep object identity, so
    /// an instance referenced twice is written once and read back as one object.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="W_ETL_CTB_VALE_PRODUTO")]
    public class W_ETL_CTB_VALE_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new W_ETL_CTB_VALE_PRODUTO object.
        /// </summary>
        /// <param name="cHAVE_RETAGUARDA">Initial value of the CHAVE_RETAGUARDA property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="lANCAMENTO">Initial value of the LANCAMENTO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="sUB_ITEM">Initial value of the SUB_ITEM property.</param>
        public static W_ETL_CTB_VALE_PRODUTO CreateW_ETL_CTB_VALE_PRODUTO(global::System.String cHAVE_RETAGUARDA, global::System.Int32 eMPRESA, global::System.Int32 lANCAMENTO, global::System.Int32 iTEM, global::System.Int16 sUB_ITEM)
        {
            // The object is built with the implicit parameterless constructor, and each value then
            // goes through its public setter, so null checks and change reports run just as for
            // any later assignment. While the object is not attached to a context, those reports
            // can only reach PropertyChanged listeners.
            W_ETL_CTB_VALE_PRODUTO w_ETL_CTB_VALE_PRODUTO = new W_ETL_CTB_VALE_PRODUTO();
            // The backing field starts null, so passing null here makes the setter's equality
            // guard see no change and skip its body: no exception is raised and the key stays
            // null.
            w_ETL_CTB_VALE_PRODUTO.CHAVE_RETAGUARDA = cHAVE_RETAGUARDA;
            // The four integer values are required in the model but are value types, so an
            // instance made with new instead of this factory simply holds 0 for each until a value
            // is assigned.
            w_ETL_CTB_VALE_PRODUTO.EMPRESA = eMPRESA;
            w_ETL_CTB_VALE_PRODUTO.LANCAMENTO = lANCAMENTO;
            w_ETL_CTB_VALE_PRODUTO.ITEM = iTEM;
            // The parameter is Int16, so a caller holding an int must cast it, and values outside
            // -32768..32767 cannot be passed in.
            w_ETL_CTB_VALE_PRODUTO.SUB_ITEM = sUB_ITEM;
            return w_ETL_CTB_VALE_PRODUTO;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// DataMember puts the property in data contract serialization. EntityKeyProperty=true
        /// makes this string the only key member of the entity type, so two instances with the same
        /// value stand for the same row and cannot both be tracked by one context.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CHAVE_RETAGUARDA
        {
            get
            {
                return _CHAVE_RETAGUARDA;
            }
            set
            {
                // Only the key setters compare before reporting. Assigning "A" twice reports one
                // change, because the second call finds the values equal and does nothing. Entity
                // Framework rejects a changed key value on an entity that a context is tracking,
                // so this guard keeps a repeated assignment from counting as a change.
                if (_CHAVE_RETAGUARDA != value)
                {
                    // The change must be reported before the field is written, so the tracker can
                    // still read the old value. The string passed must match the property's name
                    // in the model.
                    this.ReportPropertyChanging("CHAVE_RETAGUARDA");
                    // With false as the second argument, SetValidValue throws ConstraintException
                    // for null. At that point the change has already been reported, the field
                    // keeps its old value, and the matching PropertyChanged report never happens.
                    _CHAVE_RETAGUARDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CHAVE_RETAGUARDA");
                }
            }
        }
        /// <summary>
        /// Assigned only through the setter or by the framework's own materialization; it stays
        /// null on an instance built without the factory.
        /// </summary>
        private global::System.String _CHAVE_RETAGUARDA;
    
        /// <summary>
        /// Non-key setters have no equality guard: assigning "A" to this property twice produces
        /// two pairs of change reports, and a tracked entity is marked modified even when the value
        /// is the same.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String NUMERO_TITULO
        {
            get
            {
                return _NUMERO_TITULO;
            }
            set
            {
                this.ReportPropertyChanging("NUMERO_TITULO");
                // With true as the second argument, SetValidValue accepts null, so clearing this
                // value is allowed and stores null.
                _NUMERO_TITULO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("NUMERO_TITULO");
            }
        }
        private global::System.String _NUMERO_TITULO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CHEQUE_CARTAO
        {
            get
            {
                return _CHEQUE_CARTAO;
            }
            set
            {
                this.ReportPropertyChanging("CHEQUE_CARTAO");
                _CHEQUE_CARTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHEQUE_CARTAO");
            }
        }
        private global::System.String _CHEQUE_CARTAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("FILIAL");
                _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("FILIAL");
            }
        }
        private global::System.String _FILIAL;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_CLIENTE");
                _CODIGO_CLIENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_CLIENTE");
            }
        }
        private global::System.String _CODIGO_CLIENTE;
    
        /// <summary>
        /// The Nullable&lt;DateTime&gt; overload of SetValidValue hands the value back as given, so
        /// null and any DateTime are both stored without checks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("EMISSAO");
                _EMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMISSAO");
            }
        }
        private Nullable<global::System.DateTime> _EMISSAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DOCUMENTO
        {
            get
            {
                return _DOCUMENTO;
            }
            set
            {
                this.ReportPropertyChanging("DOCUMENTO");
                _DOCUMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DOCUMENTO");
            }
        }
        private global::System.String _DOCUMENTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> VENCIMENTO
        {
            get
            {
                return _VENCIMENTO;
            }
            set
            {
                this.ReportPropertyChanging("VENCIMENTO");
                _VENCIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VENCIMENTO");
            }
        }
        private Nullable<global::System.DateTime> _VENCIMENTO;
    
        /// <summary>
        /// The setter stores the decimal as given; no rounding, sign check or scale limit is
        /// applied in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_ORIGINAL");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL;
    
        /// <summary>
        /// Nothing here ties this value to VALOR_ORIGINAL: either can be set alone, and the class
        /// never compares the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> VALOR_EM_ABERTO
        {
            get
            {
                return _VALOR_EM_ABERTO;
            }
            set
            {
                this.ReportPropertyChanging("VALOR_EM_ABERTO");
                _VALOR_EM_ABERTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("VALOR_EM_ABERTO");
            }
        }
        private Nullable<global::System.Decimal> _VALOR_EM_ABERTO;
    
        /// <summary>
        /// Null and 0 are different states here: null means no value was stored, while 0 is a
        /// stored value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> LOCALIDADE
        {
            get
            {
                return _LOCALIDADE;
            }
            set
            {
                this.ReportPropertyChanging("LOCALIDADE");
                _LOCALIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LOCALIDADE");
            }
        }
        private Nullable<global::System.Int32> _LOCALIDADE;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        /// <summary>
        /// A property with the same name exists in W_ETL_LOJA_VENDEDORES, but each class keeps its
        /// own field and the two are never linked.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// Required in the model but not a key member (EntityKeyProperty=false), so it does not
        /// take part in identity, and unlike the key setter it reports every assignment, including
        /// one with the same value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                this.ReportPropertyChanging("EMPRESA");
                _EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMPRESA");
            }
        }
        /// <summary>
        /// Defaults to 0 until assigned; the factory is the only method in this class that sets it
        /// when the object is created.
        /// </summary>
        private global::System.Int32 _EMPRESA;
    
        /// <summary>
        /// Same pattern as EMPRESA: a required Int32 that is not part of the key, with no range
        /// check, so any Int32, including negatives, is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 LANCAMENTO
        {
            get
            {
                return _LANCAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("LANCAMENTO");
                _LANCAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LANCAMENTO");
            }
        }
        private global::System.Int32 _LANCAMENTO;
    
        /// <summary>
        /// Required Int32 outside the key; only CHAVE_RETAGUARDA identifies the entity, so two
        /// instances may share the same ITEM value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                this.ReportPropertyChanging("ITEM");
                _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ITEM");
            }
        }
        private global::System.Int32 _ITEM;
    
        /// <summary>
        /// The only Int16 in this class; the model column type must stay small enough for this CLR
        /// type, or reading a larger value fails when rows are loaded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int16 SUB_ITEM
        {
            get
            {
                return _SUB_ITEM;
            }
            set
            {
                this.ReportPropertyChanging("SUB_ITEM");
                _SUB_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SUB_ITEM");
            }
        }
        private global::System.Int16 _SUB_ITEM;

        #endregion
    
    }
    
    #endregion
    
    

    #region Conteúdo gerado do W_ETL_LOJA_VENDEDORES
    
    /// <summary>
    /// Entity for the W_ETL_LOJA_VENDEDORES type of the same model, keyed only by the string
    /// VENDEDOR. Its factory takes seven values: the key, three required strings, two required
    /// booleans and one required Int32. Every other property here is nullable and starts null.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="W_ETL_LOJA_VENDEDORES")]
    public class W_ETL_LOJA_VENDEDORES : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new W_ETL_LOJA_VENDEDORES object.
        /// </summary>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="vENDEDOR_APELIDO">Initial value of the VENDEDOR_APELIDO property.</param>
        /// <param name="nOME_VENDEDOR">Initial value of the NOME_VENDEDOR property.</param>
        /// <param name="oPERA_CAIXA">Initial value of the OPERA_CAIXA property.</param>
        /// <param name="aCESSO_GERENCIAL">Initial value of the ACESSO_GERENCIAL property.</param>
        /// <param name="lX_STATUS_VENDEDOR">Initial value of the LX_STATUS_VENDEDOR property.</param>
        public static W_ETL_LOJA_VENDEDORES CreateW_ETL_LOJA_VENDEDORES(global::System.String vENDEDOR, global::System.String cODIGO_FILIAL, global::System.String vENDEDOR_APELIDO, global::System.String nOME_VENDEDOR, global::System.Boolean oPERA_CAIXA, global::System.Boolean aCESSO_GERENCIAL, global::System.Int32 lX_STATUS_VENDEDOR)
        {
            // Setters run in parameter order, so if a later required string is null,
            // ConstraintException is thrown partway through and the half-filled object is never
            // returned to the caller.
            W_ETL_LOJA_VENDEDORES w_ETL_LOJA_VENDEDORES = new W_ETL_LOJA_VENDEDORES();
            // As with the other factory, a null key meets a null field, the equality guard skips
            // the assignment, and no exception is raised.
            w_ETL_LOJA_VENDEDORES.VENDEDOR = vENDEDOR;
            // Unlike VENDEDOR, this setter has no equality guard, so passing null reaches
            // SetValidValue with false and throws ConstraintException.
            w_ETL_LOJA_VENDEDORES.CODIGO_FILIAL = cODIGO_FILIAL;
            w_ETL_LOJA_VENDEDORES.VENDEDOR_APELIDO = vENDEDOR_APELIDO;
            w_ETL_LOJA_VENDEDORES.NOME_VENDEDOR = nOME_VENDEDOR;
            // The boolean arguments are stored as given; an instance made without the factory
            // holds false for both flags.
            w_ETL_LOJA_VENDEDORES.OPERA_CAIXA = oPERA_CAIXA;
            w_ETL_LOJA_VENDEDORES.ACESSO_GERENCIAL = aCESSO_GERENCIAL;
            w_ETL_LOJA_VENDEDORES.LX_STATUS_VENDEDOR = lX_STATUS_VENDEDOR;
            return w_ETL_LOJA_VENDEDORES;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// The only key member of this entity type; the string must be non-null and unique among
        /// the instances one context tracks.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                // For example, assigning "10" when the field already holds "10" does nothing: no
                // change is reported and SetValidValue is not called.
                if (_VENDEDOR != value)
                {
                    this.ReportPropertyChanging("VENDEDOR");
                    _VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("VENDEDOR");
                }
            }
        }
        private global::System.String _VENDEDOR;
    
        /// <summary>
        /// Required here (IsNullable=false), while the property with the same name in
        /// W_ETL_CTB_VALE_PRODUTO accepts null, so the same value can be valid in one entity and
        /// rejected in the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                this.ReportPropertyChanging("CODIGO_FILIAL");
                // Throws ConstraintException for null, after the change has already been reported
                // to the base class.
                _CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_FILIAL");
            }
        }
        private global::System.String _CODIGO_FILIAL;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String VENDEDOR_APELIDO
        {
            get
            {
                return _VENDEDOR_APELIDO;
            }
            set
            {
                this.ReportPropertyChanging("VENDEDOR_APELIDO");
                _VENDEDOR_APELIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("VENDEDOR_APELIDO");
            }
        }
        private global::System.String _VENDEDOR_APELIDO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String NOME_VENDEDOR
        {
            get
            {
                return _NOME_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("NOME_VENDEDOR");
                _NOME_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("NOME_VENDEDOR");
            }
        }
        private global::System.String _NOME_VENDEDOR;
    
        /// <summary>
        /// A required Boolean, so it always holds true or false, and false is the default when no
        /// value is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean OPERA_CAIXA
        {
            get
            {
                return _OPERA_CAIXA;
            }
            set
            {
                this.ReportPropertyChanging("OPERA_CAIXA");
                _OPERA_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OPERA_CAIXA");
            }
        }
        private global::System.Boolean _OPERA_CAIXA;
    
        /// <summary>
        /// Nullable decimal stored as given; COMISSAO_CLIENTE_AUSENTE is a separate value, and this
        /// class never compares or combines the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return _COMISSAO;
            }
            set
            {
                this.ReportPropertyChanging("COMISSAO");
                _COMISSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COMISSAO");
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String RG
        {
            get
            {
                return _RG;
            }
            set
            {
                this.ReportPropertyChanging("RG");
                _RG = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RG");
            }
        }
        private global::System.String _RG;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ENDERECO
        {
            get
            {
                return _ENDERECO;
            }
            set
            {
                this.ReportPropertyChanging("ENDERECO");
                _ENDERECO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ENDERECO");
            }
        }
        private global::System.String _ENDERECO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String COMPLEMENTO
        {
            get
            {
                return _COMPLEMENTO;
            }
            set
            {
                this.ReportPropertyChanging("COMPLEMENTO");
                _COMPLEMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COMPLEMENTO");
            }
        }
        private global::System.String _COMPLEMENTO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CIDADE
        {
            get
            {
                return _CIDADE;
            }
            set
            {
                this.ReportPropertyChanging("CIDADE");
                _CIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CIDADE");
            }
        }
        private global::System.String _CIDADE;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                this.ReportPropertyChanging("UF");
                _UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UF");
            }
        }
        private global::System.String _UF;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CEP
        {
            get
            {
                return _CEP;
            }
            set
            {
                this.ReportPropertyChanging("CEP");
                _CEP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CEP");
            }
        }
        private global::System.String _CEP;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String TELEFONE
        {
            get
            {
                return _TELEFONE;
            }
            set
            {
                this.ReportPropertyChanging("TELEFONE");
                _TELEFONE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TELEFONE");
            }
        }
        private global::System.String _TELEFONE;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CPF
        {
            get
            {
                return _CPF;
            }
            set
            {
                this.ReportPropertyChanging("CPF");
                _CPF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CPF");
            }
        }
        private global::System.String _CPF;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String GERENTE
        {
            get
            {
                return _GERENTE;
            }
            set
            {
                this.ReportPropertyChanging("GERENTE");
                _GERENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("GERENTE");
            }
        }
        private global::System.String _GERENTE;
    
        /// <summary>
        /// A nullable string stored exactly as assigned; the setter does not transform it, and as a
        /// DataMember it is written whenever the entity goes through data contract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String SENHA
        {
            get
            {
                return _SENHA;
            }
            set
            {
                this.ReportPropertyChanging("SENHA");
                _SENHA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SENHA");
            }
        }
        private global::System.String _SENHA;
    
        /// <summary>
        /// No check relates this date to DATA_ATIVACAO; either can be set, cleared or placed before
        /// the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
    
        /// <summary>
        /// Nullable date stored as given; a null value is kept as null, not replaced by a default
        /// date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DESC_CARGO
        {
            get
            {
                return _DESC_CARGO;
            }
            set
            {
                this.ReportPropertyChanging("DESC_CARGO");
                _DESC_CARGO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESC_CARGO");
            }
        }
        private global::System.String _DESC_CARGO;
    
        /// <summary>
        /// A required Boolean that is set by the factory; on an instance made with new it stays
        /// false until it is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean ACESSO_GERENCIAL
        {
            get
            {
                return _ACESSO_GERENCIAL;
            }
            set
            {
                this.ReportPropertyChanging("ACESSO_GERENCIAL");
                _ACESSO_GERENCIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ACESSO_GERENCIAL");
            }
        }
        private global::System.Boolean _ACESSO_GERENCIAL;
    
        /// <summary>
        /// The setter only stores the string; it does not compute or verify a value from the other
        /// properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String CHECKSUM
        {
            get
            {
                return _CHECKSUM;
            }
            set
            {
                this.ReportPropertyChanging("CHECKSUM");
                _CHECKSUM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CHECKSUM");
            }
        }
        private global::System.String _CHECKSUM;
    
        /// <summary>
        /// Nullable decimal with no range check; negative values and zero are stored like any
        /// other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Decimal> COMISSAO_CLIENTE_AUSENTE
        {
            get
            {
                return _COMISSAO_CLIENTE_AUSENTE;
            }
            set
            {
                this.ReportPropertyChanging("COMISSAO_CLIENTE_AUSENTE");
                _COMISSAO_CLIENTE_AUSENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("COMISSAO_CLIENTE_AUSENTE");
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO_CLIENTE_AUSENTE;
    
        /// <summary>
        /// Nullable integer; the class holds only the number and has no navigation property leading
        /// to another entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_PERFIL
        {
            get
            {
                return _ID_PERFIL;
            }
            set
            {
                this.ReportPropertyChanging("ID_PERFIL");
                _ID_PERFIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_PERFIL");
            }
        }
        private Nullable<global::System.Int32> _ID_PERFIL;
    
        /// <summary>
        /// A required Int32 without a range check, so any integer the caller assigns is stored.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 LX_STATUS_VENDEDOR
        {
            get
            {
                return _LX_STATUS_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("LX_STATUS_VENDEDOR");
                _LX_STATUS_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LX_STATUS_VENDEDOR");
            }
        }
        private global::System.Int32 _LX_STATUS_VENDEDOR;
    
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String EMAIL
        {
            get
            {
                return _EMAIL;
            }
            set
            {
                this.ReportPropertyChanging("EMAIL");
                _EMAIL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("EMAIL");
            }
        }
        private global::System.String _EMAIL;
    
        /// <summary>
        /// Despite its name this is neither a key member nor required: identity comes only from
        /// VENDEDOR, so two instances may hold the same number here or both leave it null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int32> ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                this.ReportPropertyChanging("ID_VENDEDOR");
                _ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_VENDEDOR");
            }
        }
        /// <summary>
        /// Starts null and changes only through the ID_VENDEDOR setter or when the framework loads
        /// a row.
        /// </summary>
        private Nullable<global::System.Int32> _ID_VENDEDOR;

        #endregion
    
    }
    
    #endregion
    
    
}
