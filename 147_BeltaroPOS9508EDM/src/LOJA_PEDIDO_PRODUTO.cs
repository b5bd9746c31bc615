/*
 * Defines an Entity Framework entity object for the LOJA_PEDIDO_PRODUTO type of the
 * BeltaroERPModel conceptual model. Its key is made of three parts: PEDIDO, CODIGO_FILIAL_ORIGEM
 * and ITEM. Every scalar setter runs the same sequence: ReportPropertyChanging, then
 * StructuralObject.SetValidValue, then ReportPropertyChanged, so the change tracking inherited
 * from EntityObject sees each write with its old and new value. The static factory fills the nine
 * non-nullable scalars, and every other scalar keeps its default. Two navigation properties reach
 * one related LOJA_PEDIDO and a collection of LOJA_PEDIDO_VENDA through the RelationshipManager,
 * which holds those entities instead of fields of this class. The class carries attributes for
 * DataContract serialization with object references preserved, and for binary serialization.
 */
using System;

namespace Beltaro.POS9508.EDM
{
    #region Entities

    #region LOJA_PEDIDO_PRODUTO

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_PEDIDO_PRODUTO")]
    [global::System.Serializable()]
    public class LOJA_PEDIDO_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new LOJA_PEDIDO_PRODUTO object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="cODIGO_BARRA">Initial value of the CODIGO_BARRA property.</param>
        /// <param name="cANCELADO">Initial value of the CANCELADO property.</param>
        /// <param name="iD_VENDEDOR">Initial value of the ID_VENDEDOR property.</param>
        /// <param name="aLIQUOTA">Initial value of the ALIQUOTA property.</param>
        /// <param name="iNDICA_ENTREGA_FUTURA">Initial value of the INDICA_ENTREGA_FUTURA property.</param>
        /// <param name="iNDICA_ITEM_ECOMMERCE">Initial value of the INDICA_ITEM_ECOMMERCE property.</param>
        public static LOJA_PEDIDO_PRODUTO CreateLOJA_PEDIDO_PRODUTO(global::System.Int32 pEDIDO, global::System.String cODIGO_FILIAL_ORIGEM, global::System.Int32 iTEM, global::System.String cODIGO_BARRA, global::System.Boolean cANCELADO, global::System.Int16 iD_VENDEDOR, global::System.Decimal aLIQUOTA, global::System.Boolean iNDICA_ENTREGA_FUTURA, global::System.Boolean iNDICA_ITEM_ECOMMERCE)
        {
            // Calls the public parameterless constructor, so the result is a detached object that
            // no ObjectContext knows about yet. The caller has to add or attach it to a context
            // before a save can include it.
            LOJA_PEDIDO_PRODUTO loja_pedido_produto = new LOJA_PEDIDO_PRODUTO();
            // The nine assignments go through the public setters rather than the backing fields,
            // so each one raises the change notifications and passes through SetValidValue. For
            // PEDIDO, passing 0 makes the key guard compare 0 with the field's default of 0. The
            // notifications are then skipped, and the stored result is the same.
            loja_pedido_produto.PEDIDO = pEDIDO;
            // A null cODIGO_FILIAL_ORIGEM never reaches SetValidValue. The guard compares null
            // with the field's null default, finds them equal and skips the body. So the factory
            // returns an object whose key string is still null, without any exception.
            loja_pedido_produto.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            loja_pedido_produto.ITEM = iTEM;
            // CODIGO_BARRA has no equality guard, unlike the key above. A null barcode therefore
            // goes straight to SetValidValue(value, false), which throws a ConstraintException for
            // a non-nullable property, and the whole factory call fails.
            loja_pedido_produto.CODIGO_BARRA = cODIGO_BARRA;
            loja_pedido_produto.CANCELADO = cANCELADO;
            // ID_VENDEDOR is Int16, so a caller holding an int must cast it. An unchecked cast
            // wraps silently: 40000 arrives here as -25536.
            loja_pedido_produto.ID_VENDEDOR = iD_VENDEDOR;
            // The rate is stored exactly as passed. Nothing in this class rounds it, so 18.125
            // stays 18.125 until the value leaves this object.
            loja_pedido_produto.ALIQUOTA = aLIQUOTA;
            loja_pedido_produto.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
            // Properties that are not listed here are all declared nullable in the model, and they
            // stay null after creation. Callers that need QTDE, PRECO_LIQUIDO or any date must set
            // them on the returned object.
            loja_pedido_produto.INDICA_ITEM_ECOMMERCE = iNDICA_ITEM_ECOMMERCE;
            // No relationship is set here. LOJA_PEDIDO is therefore null and LOJA_PEDIDO_VENDA is
            // an empty collection until the caller links the related entities.
            return loja_pedido_produto;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            // Returns the backing field directly. PEDIDO is one part of the three-part key, so two
            // lines with the same PEDIDO and CODIGO_FILIAL_ORIGEM differ only by ITEM: for example
            // (1001, "01", 1) and (1001, "01", 2).
            get
            {
                return _PEDIDO;
            }
            set
            {
                // Because of this guard, assigning the number PEDIDO already holds raises no
                // notifications and does not touch the field. Only a different value, such as 1001
                // to 1002, is reported.
                if (_PEDIDO != value)
                {
                    // The changing notification must come before the field is overwritten, so that
                    // the tracker can still read the old value. If the order were reversed, the
                    // original value and the current value it records would be the same.
                    this.ReportPropertyChanging("PEDIDO");
                    // For Int32, SetValidValue returns its argument unchanged. The call keeps this
                    // setter on the same path as the string and array setters, which do validate.
                    _PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    // Raised after the store, so listeners that read PEDIDO in response already
                    // see the new number.
                    this.ReportPropertyChanged("PEDIDO");
                }
            }
        }
        /// <summary>
        /// Holds 0 until the factory, the setter or a query result assigns a value.
        /// </summary>
        private global::System.Int32 _PEDIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // C# string inequality is ordinal and case-sensitive. So "01" to "1", or "a" to
                // "A", counts as a change and is reported.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    this.ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // The false argument marks the property as non-nullable. Once the guard lets a
                    // null through, for example replacing "01" with null, SetValidValue throws. So
                    // a key that already holds text cannot be cleared back to null.
                    _CODIGO_FILIAL_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                }
            }
        }
        /// <summary>
        /// Starts null. As traced in the factory, a null key can remain here, because the setter
        /// body never runs when null replaces null.
        /// </summary>
        private global::System.String _CODIGO_FILIAL_ORIGEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            // Returns the stored date, including null when nothing was assigned.
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Non-key setters such as this one have no equality check. Assigning the value the
                // property already holds still raises both notifications and reaches the change
                // tracker.
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Null is accepted because the property is declared nullable. A date is stored as
                // given, with its Kind and time of day left as they are.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ITEM
        {
            // Third part of the key, alongside PEDIDO and CODIGO_FILIAL_ORIGEM.
            get
            {
                return _ITEM;
            }
            set
            {
                // This is the same guard as on PEDIDO: changing 3 to 4 reports a change, while
                // assigning 3 when it already holds 3 does nothing.
                if (_ITEM != value)
                {
                    this.ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ITEM");
                }
            }
        }
        private global::System.Int32 _ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_BARRA
        {
            // Returns the barcode string as stored. It is never null once the factory or the
            // setter has succeeded.
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                // With no guard, even assigning the same barcode raises both notifications. As a
                // required string that is not part of the key, it can be replaced freely, but
                // never with null.
                this.ReportPropertyChanging("CODIGO_BARRA");
                // The false flag makes a null value throw. An empty string passes, because this
                // flag only tests for null.
                _CODIGO_BARRA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("CODIGO_BARRA");
            }
        }
        private global::System.String _CODIGO_BARRA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int16> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            // Int16? holds null, meaning no value assigned, as a state separate from 0. Numbers
            // outside -32768 to 32767 do not fit the type.
            set
            {
                this.ReportPropertyChanging("TAMANHO");
                _TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("TAMANHO");
            }
        }
        private Nullable<global::System.Int16> _TAMANHO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE
        {
            get
            {
                return _QTDE;
            }
            // Decimal? is stored with no rounding and no range check in this class. So 2.5 stays
            // 2.5, and a negative quantity is accepted here.
            set
            {
                this.ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE");
            }
        }
        private Nullable<global::System.Decimal> _QTDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            // Null and 0 are different states here: a null is stored as null, not replaced by
            // zero. Code that adds prices over lines must decide how to treat null.
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            // No setter in this class links DESCONTO_ITEM to PRECO_LIQUIDO or QTDE. Changing one
            // does not recompute any other.
            set
            {
                this.ReportPropertyChanging("DESCONTO_ITEM");
                _DESCONTO_ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DESCONTO_ITEM");
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_ITEM;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean CANCELADO
        {
            get
            {
                return _CANCELADO;
            }
            // A plain Boolean, so it is always false or true. An object from the constructor
            // starts false until the factory copies cANCELADO in.
            set
            {
                this.ReportPropertyChanging("CANCELADO");
                _CANCELADO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CANCELADO");
            }
        }
        private global::System.Boolean _CANCELADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            // Returns the stored string, which may be null.
            set
            {
                this.ReportPropertyChanging("PRODUTO");
                // The true flag lets null through. Nullable strings such as PRODUTO can be cleared
                // to null, while an empty string is kept as an empty string.
                _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("PRODUTO");
            }
        }
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            // Nothing in this setter or in PRODUTO checks that the two are set together. Either
            // one can be null while the other holds text.
            set
            {
                this.ReportPropertyChanging("COR_PRODUTO");
                _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("COR_PRODUTO");
            }
        }
        private global::System.String _COR_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            // Non-nullable Int16, which starts at 0 before the factory assigns it. This class
            // cannot tell a 0 that was never assigned from one that was set on purpose.
            set
            {
                this.ReportPropertyChanging("ID_VENDEDOR");
                _ID_VENDEDOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_VENDEDOR");
            }
        }
        private global::System.Int16 _ID_VENDEDOR;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_DEVOLVIDA
        {
            get
            {
                return _QTDE_DEVOLVIDA;
            }
            // Stored on its own. No setter here compares QTDE_DEVOLVIDA with QTDE, so a value
            // larger than QTDE is accepted.
            set
            {
                this.ReportPropertyChanging("QTDE_DEVOLVIDA");
                _QTDE_DEVOLVIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_DEVOLVIDA");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_DEVOLVIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_TERCEIRO
        {
            get
            {
                return _QTDE_TERCEIRO;
            }
            // Like the other quantity properties, this one allows null and any decimal value, with
            // no check against its sibling quantities.
            set
            {
                this.ReportPropertyChanging("QTDE_TERCEIRO");
                _QTDE_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_TERCEIRO");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_TERCEIRO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_VENDA
        {
            get
            {
                return _QTDE_VENDA;
            }
            // Assigning QTDE_VENDA does not update QTDE or any other quantity. Each property is
            // tracked as a separate change.
            set
            {
                this.ReportPropertyChanging("QTDE_VENDA");
                _QTDE_VENDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_VENDA");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_VENDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENTREGA
        {
            // Stored independently of DATA_PARA_TRANSFERENCIA and DATA_INCLUSAO. No ordering
            // between the dates is enforced here.
            get
            {
                return _DATA_ENTREGA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ENTREGA");
                _DATA_ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ENTREGA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTREGA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ALIQUOTA
        {
            // Non-nullable decimal, starting at 0m before the factory sets it. A decimal? cannot
            // be assigned without an explicit cast, and that cast throws when the value is null.
            get
            {
                return _ALIQUOTA;
            }
            set
            {
                this.ReportPropertyChanging("ALIQUOTA");
                // SetValidValue for Decimal returns the value unchanged. Precision is not reduced
                // here, so 7.00001 is kept in full.
                _ALIQUOTA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ALIQUOTA");
            }
        }
        private global::System.Decimal _ALIQUOTA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INCLUSAO
        {
            // Returns null until a date is assigned. The factory leaves this property unset.
            get
            {
                return _DATA_INCLUSAO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_INCLUSAO");
                _DATA_INCLUSAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_INCLUSAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_INCLUSAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DECIMAIS_PREC_UNIT
        {
            // Byte? holds null or a number from 0 to 255. The setter only stores this count and
            // does not apply it to PRECO_LIQUIDO or to any other value.
            get
            {
                return _DECIMAIS_PREC_UNIT;
            }
            set
            {
                this.ReportPropertyChanging("DECIMAIS_PREC_UNIT");
                _DECIMAIS_PREC_UNIT = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DECIMAIS_PREC_UNIT");
            }
        }
        private Nullable<global::System.Byte> _DECIMAIS_PREC_UNIT;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> DECIMAIS_QTDE
        {
            // Works the same way as DECIMAIS_PREC_UNIT, and this value is also not applied to QTDE
            // or to any other quantity in this class.
            get
            {
                return _DECIMAIS_QTDE;
            }
            set
            {
                this.ReportPropertyChanging("DECIMAIS_QTDE");
                _DECIMAIS_QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DECIMAIS_QTDE");
            }
        }
        private Nullable<global::System.Byte> _DECIMAIS_QTDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESCR_PRODUTO
        {
            // Returns the description as stored. No trimming or length limit is applied in this
            // class.
            get
            {
                return _DESCR_PRODUTO;
            }
            set
            {
                this.ReportPropertyChanging("DESCR_PRODUTO");
                _DESCR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DESCR_PRODUTO");
            }
        }
        private global::System.String _DESCR_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_ENTREGA_FUTURA
        {
            // Required Boolean, set by the factory from iNDICA_ENTREGA_FUTURA. It is unrelated to
            // DATA_ENTREGA within this class.
            get
            {
                return _INDICA_ENTREGA_FUTURA;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
                _INDICA_ENTREGA_FUTURA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
            }
        }
        private global::System.Boolean _INDICA_ENTREGA_FUTURA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean INDICA_ITEM_ECOMMERCE
        {
            // Required Boolean, set by the factory. Unlike the nullable flags further down, it
            // cannot represent an unknown state.
            get
            {
                return _INDICA_ITEM_ECOMMERCE;
            }
            set
            {
                this.ReportPropertyChanging("INDICA_ITEM_ECOMMERCE");
                _INDICA_ITEM_ECOMMERCE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INDICA_ITEM_ECOMMERCE");
            }
        }
        private global::System.Boolean _INDICA_ITEM_ECOMMERCE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // Unlike the other getters, this one reads the byte array through
                // StructuralObject.GetValidValue instead of returning the field directly.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                this.ReportPropertyChanging("LX_HASH");
                // The true flag allows null. Only assignments raise notifications, so changing
                // bytes inside an array read from the getter is not reported. Assign a new array
                // to record a change.
                _LX_HASH = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LX_HASH");
            }
        }
        private global::System.Byte[] _LX_HASH;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SITUACAO_TRIBUTARIA
        {
            // A nullable string, returned as stored.
            get
            {
                return _SITUACAO_TRIBUTARIA;
            }
            set
            {
                this.ReportPropertyChanging("SITUACAO_TRIBUTARIA");
                _SITUACAO_TRIBUTARIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("SITUACAO_TRIBUTARIA");
            }
        }
        private global::System.String _SITUACAO_TRIBUTARIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UNIDADE
        {
            // A nullable string, stored without any check against a list of allowed units.
            get
            {
                return _UNIDADE;
            }
            set
            {
                this.ReportPropertyChanging("UNIDADE");
                _UNIDADE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("UNIDADE");
            }
        }
        private global::System.String _UNIDADE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DADOS_ADICIONAIS
        {
            // A nullable string, with no length limit in this class.
            get
            {
                return _DADOS_ADICIONAIS;
            }
            set
            {
                this.ReportPropertyChanging("DADOS_ADICIONAIS");
                _DADOS_ADICIONAIS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("DADOS_ADICIONAIS");
            }
        }
        private global::System.String _DADOS_ADICIONAIS;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Byte> SEQ_ENTREGA
        {
            // Byte? holds null or a number from 0 to 255. A value of 256 or more must be cast, and
            // an unchecked cast wraps it (256 becomes 0).
            get
            {
                return _SEQ_ENTREGA;
            }
            set
            {
                this.ReportPropertyChanging("SEQ_ENTREGA");
                _SEQ_ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SEQ_ENTREGA");
            }
        }
        private Nullable<global::System.Byte> _SEQ_ENTREGA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> EMBRULHA_PRESENTE
        {
            // Has three states: null, false and true. That differs from the required flags
            // INDICA_ENTREGA_FUTURA and INDICA_ITEM_ECOMMERCE, which cannot be null.
            get
            {
                return _EMBRULHA_PRESENTE;
            }
            set
            {
                this.ReportPropertyChanging("EMBRULHA_PRESENTE");
                _EMBRULHA_PRESENTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMBRULHA_PRESENTE");
            }
        }
        private Nullable<global::System.Boolean> _EMBRULHA_PRESENTE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String B2C_CAMISA_NOME
        {
            // A nullable string, stored as given through SetValidValue with the true flag.
            get
            {
                return _B2C_CAMISA_NOME;
            }
            set
            {
                this.ReportPropertyChanging("B2C_CAMISA_NOME");
                _B2C_CAMISA_NOME = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("B2C_CAMISA_NOME");
            }
        }
        private global::System.String _B2C_CAMISA_NOME;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String B2C_CAMISA_NUMERO
        {
            // Declared as a string, so a value such as "07" keeps the leading zero that a numeric
            // type would drop.
            get
            {
                return _B2C_CAMISA_NUMERO;
            }
            set
            {
                this.ReportPropertyChanging("B2C_CAMISA_NUMERO");
                _B2C_CAMISA_NUMERO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("B2C_CAMISA_NUMERO");
            }
        }
        private global::System.String _B2C_CAMISA_NUMERO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String B2C_NOME_PERSONALIZACAO
        {
            // A nullable string, independent of B2C_CAMISA_NOME: nothing here copies one into the
            // other.
            get
            {
                return _B2C_NOME_PERSONALIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("B2C_NOME_PERSONALIZACAO");
                _B2C_NOME_PERSONALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("B2C_NOME_PERSONALIZACAO");
            }
        }
        private global::System.String _B2C_NOME_PERSONALIZACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String B2C_NUMERO_PERSONALIZACAO
        {
            // Also a string, so, like B2C_CAMISA_NUMERO, text such as "010" is kept exactly.
            get
            {
                return _B2C_NUMERO_PERSONALIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("B2C_NUMERO_PERSONALIZACAO");
                _B2C_NUMERO_PERSONALIZACAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("B2C_NUMERO_PERSONALIZACAO");
            }
        }
        private global::System.String _B2C_NUMERO_PERSONALIZACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Boolean> CONFERIDO
        {
            // Bool? with three states. Setting it does not change QTDE_CONFERIDA.
            get
            {
                return _CONFERIDO;
            }
            set
            {
                this.ReportPropertyChanging("CONFERIDO");
                _CONFERIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CONFERIDO");
            }
        }
        private Nullable<global::System.Boolean> _CONFERIDO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_CONFERIDA
        {
            // Nullable decimal with no check against QTDE or CONFERIDO.
            get
            {
                return _QTDE_CONFERIDA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_CONFERIDA");
                _QTDE_CONFERIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CONFERIDA");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_CONFERIDA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_CANCELADA
        {
            // Stored separately from the CANCELADO flag. Setting one does not adjust the other.
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_CANCELADA");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_CANCELADA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_PENDENTE_DE_REMESSA
        {
            // Nullable decimal, stored as given, and not derived from the other quantities in this
            // class.
            get
            {
                return _QTDE_PENDENTE_DE_REMESSA;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_PENDENTE_DE_REMESSA");
                _QTDE_PENDENTE_DE_REMESSA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_PENDENTE_DE_REMESSA");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_PENDENTE_DE_REMESSA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> QTDE_ENTREGUE
        {
            // Nullable decimal. No setter here checks that delivered and pending quantities add up
            // to QTDE.
            get
            {
                return _QTDE_ENTREGUE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_ENTREGUE");
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ENTREGUE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MOTIVO_CANCELAMENTO
        {
            // Nothing ties this text to CANCELADO. It can hold text while CANCELADO is false, and
            // setting CANCELADO neither clears it nor requires it.
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            set
            {
                this.ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MOTIVO_CANCELAMENTO");
            }
        }
        private global::System.String _MOTIVO_CANCELAMENTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> OUTRAS_DESPESAS
        {
            // Nullable decimal, the last scalar. Like the others, it raises notifications on every
            // assignment.
            get
            {
                return _OUTRAS_DESPESAS;
            }
            set
            {
                this.ReportPropertyChanging("OUTRAS_DESPESAS");
                _OUTRAS_DESPESAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("OUTRAS_DESPESAS");
            }
        }
        private Nullable<global::System.Decimal> _OUTRAS_DESPESAS;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO")]
        public LOJA_PEDIDO LOJA_PEDIDO
        {
            // Reads the single related LOJA_PEDIDO from the RelationshipManager by relationship
            // name and target role. Value is null when the reference holds no entity. DataMember
            // includes this property in DataContract serialization, while XmlIgnore and SoapIgnore
            // leave it out of XML and SOAP serialization.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO").Value;
            }
            // Assigning sets Value on the same EntityReference the getter reads, so the
            // relationship manager records the new link. Assigning null removes the link to the
            // current LOJA_PEDIDO.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_PEDIDO> LOJA_PEDIDOReference
        {
            // Returns the EntityReference itself rather than its Value. Callers use it for
            // operations such as Load, or for reading EntityKey, and it is the same object the
            // LOJA_PEDIDO property reads from.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO");
            }
            set
            {
                // A null assignment is ignored instead of clearing the relationship. A non-null
                // reference, such as one produced by DataContract deserialization through this
                // DataMember property, is handed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO>("BeltaroERPModel.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_VENDA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA
        {
            // Returns the live EntityCollection from the RelationshipManager. Add and Remove on it
            // change the relationship directly, and on a detached new object it starts empty.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_VENDA>("BeltaroERPModel.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_VENDA");
            }
            set
            {
                // As with the reference, null is ignored. A non-null collection goes to
                // InitializeRelatedCollection instead of being kept in a field of this class.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_VENDA>("BeltaroERPModel.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_VENDA", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
