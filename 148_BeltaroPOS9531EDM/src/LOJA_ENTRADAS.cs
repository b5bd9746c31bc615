/*
 * Maps one LOJA_ENTRADAS row to an Entity Framework EntityObject so an ObjectContext can track,
 * query and save it. CreateLOJA_ENTRADAS fills the eight non-nullable columns through the same
 * setters used later. Each setter stores its value between ReportPropertyChanging and
 * ReportPropertyChanged, which is how the change tracker learns which columns to write on save.
 * ROMANEIO_PRODUTO and FILIAL form the composite entity key and skip notification when the value
 * is unchanged. The LOJA_ENTRADAS_PRODUTO collection reaches related product rows through the
 * RelationshipManager, and DataContract with IsReference=true keeps shared references intact when
 * such a graph is serialized.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9531.EDM
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="LOJA_ENTRADAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class LOJA_ENTRADAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_ENTRADAS object.
        /// </summary>
        /// <param name="eNTRADA_CANCELADA">Initial value of the ENTRADA_CANCELADA property.</param>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="eNTRADA_CONFERIDA">Initial value of the ENTRADA_CONFERIDA property.</param>
        /// <param name="eNTRADA_SEM_PRODUTOS">Initial value of the ENTRADA_SEM_PRODUTOS property.</param>
        /// <param name="nUMERO_NF_TRANSFERENCIA">Initial value of the NUMERO_NF_TRANSFERENCIA property.</param>
        /// <param name="eMISSAO">Initial value of the EMISSAO property.</param>
        /// <param name="eNTRADA_FISCAL_GERADA">Initial value of the ENTRADA_FISCAL_GERADA property.</param>
        public static LOJA_ENTRADAS CreateLOJA_ENTRADAS(global::System.Boolean eNTRADA_CANCELADA, global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.Boolean eNTRADA_CONFERIDA, global::System.Boolean eNTRADA_SEM_PRODUTOS, global::System.String nUMERO_NF_TRANSFERENCIA, global::System.DateTime eMISSAO, global::System.Boolean eNTRADA_FISCAL_GERADA)
        {
            // Uses the parameterless constructor and then the public setters, so every initial
            // value goes through the same null checks and change reporting as a later edit; the
            // method does not attach the object to any context.
            LOJA_ENTRADAS lOJA_ENTRADAS = new LOJA_ENTRADAS();
            lOJA_ENTRADAS.ENTRADA_CANCELADA = eNTRADA_CANCELADA;
            // ROMANEIO_PRODUTO and FILIAL together make up the entity key; a null for either makes
            // SetValidValue throw a ConstraintException here, so the factory cannot return an
            // object without a complete key.
            lOJA_ENTRADAS.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_ENTRADAS.FILIAL = fILIAL;
            lOJA_ENTRADAS.ENTRADA_CONFERIDA = eNTRADA_CONFERIDA;
            lOJA_ENTRADAS.ENTRADA_SEM_PRODUTOS = eNTRADA_SEM_PRODUTOS;
            // NUMERO_NF_TRANSFERENCIA is the only non-key string declared non-nullable, so a null
            // argument fails here as well; every nullable property stays null until it is set.
            lOJA_ENTRADAS.NUMERO_NF_TRANSFERENCIA = nUMERO_NF_TRANSFERENCIA;
            // The DateTime overload of SetValidValue has no range check, so a default(DateTime)
            // argument is stored unchanged.
            lOJA_ENTRADAS.EMISSAO = eMISSAO;
            lOJA_ENTRADAS.ENTRADA_FISCAL_GERADA = eNTRADA_FISCAL_GERADA;
            // Only non-nullable columns are assigned; the boolean flags are set explicitly from
            // the arguments instead of keeping their false default.
            return lOJA_ENTRADAS;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOV_NF_SAIDA
        {
            get
            {
                // Getters only read the backing field and raise no notification.
                return _MOV_NF_SAIDA;
            }
            set
            {
                // ReportPropertyChanging lets the tracker capture the original value before the
                // write, and ReportPropertyChanged then marks the property modified and raises
                // PropertyChanged, so the pair must wrap the assignment in this order and use the
                // same property name.
                ReportPropertyChanging("MOV_NF_SAIDA");
                // Passing true declares the string nullable, so SetValidValue accepts null and
                // stores it like any other value.
                _MOV_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOV_NF_SAIDA");
            }
        }
        /// <summary>
        /// Writing this field directly instead of through the property skips change reporting, so
        /// the tracker would not mark the column modified and the new value would not be saved.
        /// </summary>
        private global::System.String _MOV_NF_SAIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENTRADA_CANCELADA
        {
            get
            {
                return _ENTRADA_CANCELADA;
            }
            set
            {
                // Non-key setters have no equality check, so assigning the value the property
                // already holds still goes through change reporting.
                ReportPropertyChanging("ENTRADA_CANCELADA");
                // The bool overload of SetValidValue returns its argument unchanged; there is no
                // null case because the column is non-nullable.
                _ENTRADA_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CANCELADA");
            }
        }
        private global::System.Boolean _ENTRADA_CANCELADA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                // The comparison makes assigning the current key value a no-op; without it,
                // writing the same key to a tracked entity would be reported as a change to key
                // information, which the change tracker rejects.
                if (_ROMANEIO_PRODUTO != value)
                {
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    // Passing false makes SetValidValue throw a ConstraintException on null, which
                    // matches IsNullable=false on this key column.
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        /// <summary>
        /// First half of the composite key; an entity's identity within a context comes from this
        /// value together with _FILIAL.
        /// </summary>
        private global::System.String _ROMANEIO_PRODUTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // C# string inequality is ordinal and case-sensitive, so changing only letter
                // case, e.g. "a" to "A", still counts as a key change and is reported.
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        /// <summary>
        /// Second half of the key; both key fields need values before the entity is added or
        /// attached, because the entity key is built from them at that point.
        /// </summary>
        private global::System.String _FILIAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_TRANSITO
        {
            get
            {
                return _STATUS_TRANSITO;
            }
            set
            {
                ReportPropertyChanging("STATUS_TRANSITO");
                _STATUS_TRANSITO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_TRANSITO");
            }
        }
        private global::System.String _STATUS_TRANSITO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FILIAL_ORIGEM
        {
            get
            {
                return _FILIAL_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("FILIAL_ORIGEM");
                _FILIAL_ORIGEM = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FILIAL_ORIGEM");
            }
        }
        private global::System.String _FILIAL_ORIGEM;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CGC_FORNECEDOR
        {
            get
            {
                return _CGC_FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("CGC_FORNECEDOR");
                // The setter checks nothing beyond nullability; no length or format rule for this
                // value is enforced in this class.
                _CGC_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CGC_FORNECEDOR");
            }
        }
        private global::System.String _CGC_FORNECEDOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_NAO_CONFERIDA
        {
            get
            {
                return _QTDE_NAO_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("QTDE_NAO_CONFERIDA");
                // The Nullable<Int32> overload passes the value through, so null means no quantity
                // was recorded, not zero, and readers must check HasValue.
                _QTDE_NAO_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_NAO_CONFERIDA");
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_NAO_CONFERIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENTRADA_CONFERIDA
        {
            get
            {
                return _ENTRADA_CONFERIDA;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_CONFERIDA");
                // As a non-nullable bool, a new instance reads false here until the factory or a
                // caller sets it.
                _ENTRADA_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_CONFERIDA");
            }
        }
        private global::System.Boolean _ENTRADA_CONFERIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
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
                ReportPropertyChanging("OBS");
                _OBS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("OBS");
            }
        }
        private global::System.String _OBS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> ENTRADA_POR
        {
            get
            {
                return _ENTRADA_POR;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_POR");
                // Stored as given; a null and a zero are different values for this column.
                _ENTRADA_POR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_POR");
            }
        }
        private global::System.Nullable<global::System.Int32> _ENTRADA_POR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENTRADA_SEM_PRODUTOS
        {
            get
            {
                return _ENTRADA_SEM_PRODUTOS;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_SEM_PRODUTOS");
                _ENTRADA_SEM_PRODUTOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_SEM_PRODUTOS");
            }
        }
        private global::System.Boolean _ENTRADA_SEM_PRODUTOS;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_TOTAL
        {
            get
            {
                return _QTDE_TOTAL;
            }
            set
            {
                ReportPropertyChanging("QTDE_TOTAL");
                // Nothing links QTDE_TOTAL to QTDE_NAO_CONFERIDA; for example, a total of 10 with
                // 12 not conferred is accepted by both setters.
                _QTDE_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TOTAL");
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_TOTAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_BAIXA_PEDIDO
        {
            get
            {
                return _DATA_BAIXA_PEDIDO;
            }
            set
            {
                ReportPropertyChanging("DATA_BAIXA_PEDIDO");
                // SetValidValue does not alter the DateTime or its Kind, so the stored value
                // follows whatever time convention the caller used.
                _DATA_BAIXA_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_BAIXA_PEDIDO");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_BAIXA_PEDIDO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOV_SERIE_NF
        {
            get
            {
                return _MOV_SERIE_NF;
            }
            set
            {
                ReportPropertyChanging("MOV_SERIE_NF");
                _MOV_SERIE_NF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOV_SERIE_NF");
            }
        }
        private global::System.String _MOV_SERIE_NF;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NUMERO_NF_TRANSFERENCIA
        {
            get
            {
                return _NUMERO_NF_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("NUMERO_NF_TRANSFERENCIA");
                // Non-nullable but outside the key, so it has no equality guard and may change on
                // a tracked entity; null still throws a ConstraintException.
                _NUMERO_NF_TRANSFERENCIA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NUMERO_NF_TRANSFERENCIA");
            }
        }
        private global::System.String _NUMERO_NF_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            get
            {
                return _EMISSAO;
            }
            set
            {
                ReportPropertyChanging("EMISSAO");
                // Unlike the Nullable<DateTime> columns, this one always holds a value; an unset
                // instance reads DateTime.MinValue.
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
            }
        }
        private global::System.DateTime _EMISSAO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> FATOR_PRECO
        {
            get
            {
                return _FATOR_PRECO;
            }
            set
            {
                ReportPropertyChanging("FATOR_PRECO");
                // No rounding or range check is applied in the setter, so the decimal keeps
                // exactly the precision the caller supplies.
                _FATOR_PRECO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FATOR_PRECO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _FATOR_PRECO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                ReportPropertyChanging("CODIGO_TAB_PRECO");
                _CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_TAB_PRECO");
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_NF_SAIDA
        {
            get
            {
                return _ROMANEIO_NF_SAIDA;
            }
            set
            {
                ReportPropertyChanging("ROMANEIO_NF_SAIDA");
                _ROMANEIO_NF_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ROMANEIO_NF_SAIDA");
            }
        }
        private global::System.String _ROMANEIO_NF_SAIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NOME_CLIFOR
        {
            get
            {
                return _NOME_CLIFOR;
            }
            set
            {
                ReportPropertyChanging("NOME_CLIFOR");
                _NOME_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NOME_CLIFOR");
            }
        }
        private global::System.String _NOME_CLIFOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_NAO_CONFERIDO
        {
            get
            {
                return _VALOR_NAO_CONFERIDO;
            }
            set
            {
                ReportPropertyChanging("VALOR_NAO_CONFERIDO");
                // No relation to VALOR_TOTAL is enforced; both amounts are independent nullable
                // decimals.
                _VALOR_NAO_CONFERIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_NAO_CONFERIDO");
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_NAO_CONFERIDO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SERIE_NF_ENTRADA
        {
            get
            {
                return _SERIE_NF_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("SERIE_NF_ENTRADA");
                _SERIE_NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SERIE_NF_ENTRADA");
            }
        }
        private global::System.String _SERIE_NF_ENTRADA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _TIPO_ENTRADA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("TIPO_ENTRADA_SAIDA");
                _TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIPO_ENTRADA_SAIDA");
            }
        }
        private global::System.String _TIPO_ENTRADA_SAIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOV_FILIAL
        {
            get
            {
                return _MOV_FILIAL;
            }
            set
            {
                ReportPropertyChanging("MOV_FILIAL");
                _MOV_FILIAL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOV_FILIAL");
            }
        }
        private global::System.String _MOV_FILIAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NF_ENTRADA
        {
            get
            {
                return _NF_ENTRADA;
            }
            set
            {
                ReportPropertyChanging("NF_ENTRADA");
                _NF_ENTRADA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NF_ENTRADA");
            }
        }
        private global::System.String _NF_ENTRADA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FORNECEDOR
        {
            get
            {
                return _FORNECEDOR;
            }
            set
            {
                ReportPropertyChanging("FORNECEDOR");
                _FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FORNECEDOR");
            }
        }
        private global::System.String _FORNECEDOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_TIPO_ENTRADA_SAIDA
        {
            get
            {
                return _DESC_TIPO_ENTRADA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("DESC_TIPO_ENTRADA_SAIDA");
                _DESC_TIPO_ENTRADA_SAIDA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_TIPO_ENTRADA_SAIDA");
            }
        }
        private global::System.String _DESC_TIPO_ENTRADA_SAIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_SAIDA
        {
            get
            {
                return _DATA_SAIDA;
            }
            set
            {
                ReportPropertyChanging("DATA_SAIDA");
                _DATA_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_SAIDA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_SAIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_TOTAL
        {
            get
            {
                return _VALOR_TOTAL;
            }
            set
            {
                ReportPropertyChanging("VALOR_TOTAL");
                // Null here means the total is absent; arithmetic on it with other
                // Nullable<Decimal> values yields null rather than zero.
                _VALOR_TOTAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_TOTAL");
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR_TOTAL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENTRADA_FISCAL_GERADA
        {
            get
            {
                return _ENTRADA_FISCAL_GERADA;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_FISCAL_GERADA");
                // Set by the factory along with the other non-nullable flags, but it can be
                // changed freely afterwards and is reported on every assignment.
                _ENTRADA_FISCAL_GERADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_FISCAL_GERADA");
            }
        }
        private global::System.Boolean _ENTRADA_FISCAL_GERADA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> PEDIDO_STATUS_LOJA
        {
            get
            {
                return _PEDIDO_STATUS_LOJA;
            }
            set
            {
                ReportPropertyChanging("PEDIDO_STATUS_LOJA");
                // Nullable<Int16> covers -32768 to 32767; a caller holding an int must cast it,
                // and an unchecked cast of 40000 wraps to -25536 before it reaches this setter.
                _PEDIDO_STATUS_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PEDIDO_STATUS_LOJA");
            }
        }
        private global::System.Nullable<global::System.Int16> _PEDIDO_STATUS_LOJA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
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
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RESPONSAVEL
        {
            get
            {
                return _RESPONSAVEL;
            }
            set
            {
                ReportPropertyChanging("RESPONSAVEL");
                _RESPONSAVEL = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RESPONSAVEL");
            }
        }
        private global::System.String _RESPONSAVEL;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Boolean> ENTRADA_ENCERRADA
        {
            get
            {
                return _ENTRADA_ENCERRADA;
            }
            set
            {
                ReportPropertyChanging("ENTRADA_ENCERRADA");
                // Unlike the other flags this one is Nullable<bool>, so it has three states and a
                // new instance reads null rather than false; tests should use == true or
                // GetValueOrDefault().
                _ENTRADA_ENCERRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENTRADA_ENCERRADA");
            }
        }
        private global::System.Nullable<global::System.Boolean> _ENTRADA_ENCERRADA;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99006_LOJA_ENTRADAS", "LOJA_ENTRADAS_PRODUTO")]
        public EntityCollection<LOJA_ENTRADAS_PRODUTO> LOJA_ENTRADAS_PRODUTO
        {
            get
            {
                // Asks the RelationshipManager for the related end of XFK99006_LOJA_ENTRADAS on
                // the LOJA_ENTRADAS_PRODUTO role; products added to this collection are treated as
                // related to this entry.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_ENTRADAS_PRODUTO>("PriviNia9531EDM.XFK99006_LOJA_ENTRADAS", "LOJA_ENTRADAS_PRODUTO");
            }
            set
            {
                // Null is ignored, so assigning null neither clears the relationship nor throws; a
                // non-null collection is bound to this entity by InitializeRelatedCollection,
                // which throws InvalidOperationException if that collection is already
                // initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_ENTRADAS_PRODUTO>("PriviNia9531EDM.XFK99006_LOJA_ENTRADAS", "LOJA_ENTRADAS_PRODUTO", value);
                }
            }
        }

        #endregion
    }
}
