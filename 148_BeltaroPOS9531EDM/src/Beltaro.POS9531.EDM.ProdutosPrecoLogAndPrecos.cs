/*
 * Defines two Entity Framework ObjectContext entities: a log of price records keyed by price
 * table, product and activation date, and the current price record keyed by price table and
 * product. They hold the same price, net price, promotion-window and discount columns. Every
 * property setter wraps the field write in ReportPropertyChanging and ReportPropertyChanged, so
 * the change tracker and any PropertyChanged listeners see each write. Key setters also skip the
 * write when the value is unchanged. The current-price entity reaches its product row through the
 * RelationshipManager, while the log entity stands alone.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Beltaro.POS9531.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_PRECO_LOG")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRODUTOS_PRECO_LOG : EntityObject
    {
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		/// <param name="pROCESSADO">Initial value of the PROCESSADO property.</param>
		/// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
		/// <param name="dATA_ATIVACAO">Initial value of the DATA_ATIVACAO property.</param>
		/// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
		/// <param name="dATA_DIGITACAO">Initial value of the DATA_DIGITACAO property.</param>
        public static PRODUTOS_PRECO_LOG CreatePRODUTOS_PRECO_LOG(global::System.String pROCESSADO, global::System.String cODIGO_TAB_PRECO, global::System.DateTime dATA_ATIVACAO, global::System.String pRODUTO, global::System.DateTime dATA_DIGITACAO)
        {
            // Factory for a log row. Its five parameters are exactly the properties marked
            // IsNullable=false, so one call fills every required column. The nullable prices,
            // dates and discounts stay null until set afterwards.
            PRODUTOS_PRECO_LOG pRODUTOS_PRECO_LOG = new PRODUTOS_PRECO_LOG();
            // SetValidValue(value, false) throws a ConstraintException on null, so passing a null
            // pROCESSADO fails here, before any key column has been assigned.
            pRODUTOS_PRECO_LOG.PROCESSADO = pROCESSADO;
            // On a fresh object the key field starts as null, so the key setter's inequality guard
            // lets any non-null code through to the null-checking SetValidValue. A null argument
            // equals the starting field and skips the setter body without error.
            pRODUTOS_PRECO_LOG.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            // The backing DateTime starts at DateTime.MinValue. Passing MinValue therefore matches
            // the guard and skips the notifications, though the stored value is the same either
            // way.
            pRODUTOS_PRECO_LOG.DATA_ATIVACAO = dATA_ATIVACAO;
            pRODUTOS_PRECO_LOG.PRODUTO = pRODUTO;
            pRODUTOS_PRECO_LOG.DATA_DIGITACAO = dATA_DIGITACAO;
            // The returned entity is detached, so it takes part in change tracking or SaveChanges
            // only once it is added to an ObjectContext.
            return pRODUTOS_PRECO_LOG;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO2
        {
            // Returns the backing field as is. A null here is an unset price column, not zero.
            get
            {
                return _PRECO2;
            }
            set
            {
                // The Changing call must come before the field write and the Changed call after
                // it. The tracker takes the original value on the first call and marks the
                // property modified on the second, and an unpaired or reversed call makes it
                // throw.
                this.ReportPropertyChanging("PRECO2");
                // The nullable overload accepts null and applies no range or scale check, so
                // clearing a price or storing a negative one passes here.
                this._PRECO2 = StructuralObject.SetValidValue(value);
                // Besides updating the tracker, this raises PropertyChanged for "PRECO2", so
                // data-bound views refresh off this call.
                this.ReportPropertyChanged("PRECO2");
            }
        }
        /// <summary>
        /// Non-key setters like this one have no equality check, so assigning the current value
        /// still runs both notifications.
        /// </summary>
        private Nullable<Decimal> _PRECO2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PROCESSADO
        {
            get
            {
                return _PROCESSADO;
            }
            set
            {
                this.ReportPropertyChanging("PROCESSADO");
                // PROCESSADO is required. Null throws here even though it is not part of the key,
                // and, with no equality guard, re-assigning the same text still notifies.
                this._PROCESSADO = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("PROCESSADO");
            }
        }
        private global::System.String _PROCESSADO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO3");
                // Same pattern as the other price slots. The four numbered prices are independent
                // columns, and no setter copies or derives one from another.
                this._PRECO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO3");
            }
        }
        private Nullable<Decimal> _PRECO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO1");
                // A write to PRECO1 does not update PRECO_LIQUIDO1. Callers that keep gross and
                // net prices in step must set both.
                this._PRECO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO1");
            }
        }
        private Nullable<Decimal> _PRECO1;
    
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
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Nullable timestamp. A null means no value for this column, and no setter in this
                // type fills it automatically.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> INICIO_PROMOCAO
        {
            get
            {
                return _INICIO_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("INICIO_PROMOCAO");
                // The promotion start is stored without reference to FIM_PROMOCAO, so nothing in
                // this type keeps the start before the end.
                this._INICIO_PROMOCAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INICIO_PROMOCAO");
            }
        }
        private Nullable<DateTime> _INICIO_PROMOCAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO4");
                // Setting PRECO4 to null is accepted and reported like any other change.
                this._PRECO4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO4");
            }
        }
        private Nullable<Decimal> _PRECO4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                // First of the three key properties. CODIGO_TAB_PRECO, DATA_ATIVACAO and PRODUTO
                // together identify one log row.
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                // The guard turns a same-value assignment into a no-op. The change tracker rejects
                // key changes on attached entities, so writing back the existing key must not
                // reach the notification calls.
                if (_CODIGO_TAB_PRECO != value)
                {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    // Reached only when the value differs. Null then throws a ConstraintException,
                    // because the key column is declared non-nullable.
                    this._CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        /// <summary>
        /// Part of a composite key. Table "A" and product "X" activated on two different dates give
        /// two distinct log rows, while a second row with the same three values would duplicate a
        /// key.
        /// </summary>
        private global::System.String _CODIGO_TAB_PRECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FIM_PROMOCAO
        {
            get
            {
                return _FIM_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("FIM_PROMOCAO");
                // The promotion end is stored independently of INICIO_PROMOCAO.
                this._FIM_PROMOCAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIM_PROMOCAO");
            }
        }
        private Nullable<DateTime> _FIM_PROMOCAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. A Utc and a Local
                // value with equal ticks therefore count as equal, and the write, including the
                // new Kind, is skipped.
                if (_DATA_ATIVACAO != value)
                {
                    this.ReportPropertyChanging("DATA_ATIVACAO");
                    // The DateTime overload takes the value as given, so any date, including
                    // MinValue, is accepted as part of the key.
                    this._DATA_ATIVACAO = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DATA_ATIVACAO");
                }
            }
        }
        private global::System.DateTime _DATA_ATIVACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    this.ReportPropertyChanging("PRODUTO");
                    // Product code, the third key part. Its guard and null handling are the same
                    // as CODIGO_TAB_PRECO's.
                    this._PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_DIGITACAO
        {
            get
            {
                return _DATA_DIGITACAO;
            }
            set
            {
                // Required but not a key, so it has no equality guard. If the factory is bypassed
                // it holds DateTime.MinValue until assigned.
                this.ReportPropertyChanging("DATA_DIGITACAO");
                this._DATA_DIGITACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_DIGITACAO");
            }
        }
        private global::System.DateTime _DATA_DIGITACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PROMOCAO_DESCONTO
        {
            get
            {
                return _PROMOCAO_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("PROMOCAO_DESCONTO");
                // Promotion discount, stored without bounds. Nothing here relates it to the prices
                // or the promotion dates.
                this._PROMOCAO_DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROMOCAO_DESCONTO");
            }
        }
        private Nullable<Decimal> _PROMOCAO_DESCONTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO1
        {
            get
            {
                return _PRECO_LIQUIDO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO1");
                // Net price for slot 1, set independently of PRECO1. The same applies to slots 2
                // to 4 below.
                this._PRECO_LIQUIDO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO1");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO2
        {
            get
            {
                return _PRECO_LIQUIDO2;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO2");
                this._PRECO_LIQUIDO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO2");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO3
        {
            get
            {
                return _PRECO_LIQUIDO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO3");
                this._PRECO_LIQUIDO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO3");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO4
        {
            get
            {
                return _PRECO_LIQUIDO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO4");
                this._PRECO_LIQUIDO4 = StructuralObject.SetValidValue(value);
                // Last price column of the log. The log has no navigation properties, so it is not
                // linked to a product entity here.
                this.ReportPropertyChanged("PRECO_LIQUIDO4");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO4;
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTOS_PRECOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class PRODUTOS_PRECOS : EntityObject
    {
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		/// <param name="cODIGO_TAB_PRECO">Initial value of the CODIGO_TAB_PRECO property.</param>
		/// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        public static PRODUTOS_PRECOS CreatePRODUTOS_PRECOS(global::System.String cODIGO_TAB_PRECO, global::System.String pRODUTO)
        {
            // Only the two key columns are required for this entity, so the factory sets just
            // those and every price, date and hash starts null.
            PRODUTOS_PRECOS pRODUTOS_PRECOS = new PRODUTOS_PRECOS();
            // A null code on the fresh object slips past the inequality guard and leaves the key
            // null. Any other value goes through the null-checking SetValidValue.
            pRODUTOS_PRECOS.CODIGO_TAB_PRECO = cODIGO_TAB_PRECO;
            pRODUTOS_PRECOS.PRODUTO = pRODUTO;
            return pRODUTOS_PRECOS;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_TAB_PRECO
        {
            get
            {
                return _CODIGO_TAB_PRECO;
            }
            set
            {
                // Same key guard as in the log entity. Assigning the key an attached entity
                // already has is a no-op, while a different value is reported as a key change.
                if (_CODIGO_TAB_PRECO != value)
                {
                    this.ReportPropertyChanging("CODIGO_TAB_PRECO");
                    this._CODIGO_TAB_PRECO = StructuralObject.SetValidValue(value, false);
                    // Throws a ConstraintException on null, but only when the incoming value
                    // differs from the stored one.
                    this.ReportPropertyChanged("CODIGO_TAB_PRECO");
                }
            }
        }
        private global::System.String _CODIGO_TAB_PRECO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> LIMITE_DESCONTO
        {
            get
            {
                return _LIMITE_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("LIMITE_DESCONTO");
                // Discount limit column, stored without any comparison against PROMOCAO_DESCONTO.
                this._LIMITE_DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LIMITE_DESCONTO");
            }
        }
        private Nullable<Decimal> _LIMITE_DESCONTO;
    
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
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // Set only by callers. No setter in this type writes it as a side effect of a
                // price change.
                this._DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<DateTime> _DATA_PARA_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> INICIO_PROMOCAO
        {
            get
            {
                return _INICIO_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("INICIO_PROMOCAO");
                // Promotion start, not checked against FIM_PROMOCAO.
                this._INICIO_PROMOCAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("INICIO_PROMOCAO");
            }
        }
        private Nullable<DateTime> _INICIO_PROMOCAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                // PRODUTO is the second half of this entity's key. With CODIGO_TAB_PRECO it
                // identifies one price row per table and product.
                if (_PRODUTO != value)
                {
                    this.ReportPropertyChanging("PRODUTO");
                    this._PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO1");
                // Price slot 1 of the current record. Unlike the log, a change here overwrites the
                // only copy for this table and product.
                this._PRECO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO1");
            }
        }
        private Nullable<Decimal> _PRECO1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                this.ReportPropertyChanging("PRECO2");
                this._PRECO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO2");
            }
        }
        private Nullable<Decimal> _PRECO2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> FIM_PROMOCAO
        {
            get
            {
                return _FIM_PROMOCAO;
            }
            set
            {
                this.ReportPropertyChanging("FIM_PROMOCAO");
                // Promotion end, independent of the start date.
                this._FIM_PROMOCAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FIM_PROMOCAO");
            }
        }
        private Nullable<DateTime> _FIM_PROMOCAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO3");
                this._PRECO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO3");
            }
        }
        private Nullable<Decimal> _PRECO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PROMOCAO_DESCONTO
        {
            get
            {
                return _PROMOCAO_DESCONTO;
            }
            set
            {
                this.ReportPropertyChanging("PROMOCAO_DESCONTO");
                // Promotion discount, nullable and unbounded, like its counterpart in the log
                // entity.
                this._PROMOCAO_DESCONTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PROMOCAO_DESCONTO");
            }
        }
        private Nullable<Decimal> _PROMOCAO_DESCONTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO4");
                this._PRECO4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO4");
            }
        }
        private Nullable<Decimal> _PRECO4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> ULT_ATUALIZACAO
        {
            get
            {
                return _ULT_ATUALIZACAO;
            }
            set
            {
                this.ReportPropertyChanging("ULT_ATUALIZACAO");
                // ULT_ATUALIZACAO is never stamped by the price setters. A caller that relies on
                // it must assign it alongside each price change.
                this._ULT_ATUALIZACAO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULT_ATUALIZACAO");
            }
        }
        private Nullable<DateTime> _ULT_ATUALIZACAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO2
        {
            get
            {
                return _PRECO_LIQUIDO2;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO2");
                this._PRECO_LIQUIDO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO2");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO3
        {
            get
            {
                return _PRECO_LIQUIDO3;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO3");
                // Net price slot 3. The net prices are independent of the gross ones, as in the
                // log entity.
                this._PRECO_LIQUIDO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO3");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO1
        {
            get
            {
                return _PRECO_LIQUIDO1;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO1");
                this._PRECO_LIQUIDO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO1");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO_LIQUIDO4
        {
            get
            {
                return _PRECO_LIQUIDO4;
            }
            set
            {
                this.ReportPropertyChanging("PRECO_LIQUIDO4");
                // Last net price slot, with the same nullable and unchecked handling as the
                // others.
                this._PRECO_LIQUIDO4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRECO_LIQUIDO4");
            }
        }
        private Nullable<Decimal> _PRECO_LIQUIDO4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] LX_HASH
        {
            get
            {
                // GetValidValue returns a copy of the stored array. Changing an element of the
                // returned array changes neither the entity nor the tracker's view, so a new hash
                // must be assigned as a whole array.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                this.ReportPropertyChanging("LX_HASH");
                // The true flag allows null, and the array passed in is copied, so later changes
                // to the caller's array do not reach the entity.
                this._LX_HASH = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LX_HASH");
            }
        }
        /// <summary>
        /// Holds the entity's own copy of the hash bytes. It is reached only through the property,
        /// which copies on every read and write.
        /// </summary>
        private byte[] _LX_HASH;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Beltaro.POS9531.EDM.PRODUTOS> PRODUTOSReference
        {
            get
            {
                // Looks up the reference by the model's relationship name and target role. Both
                // strings must match the model exactly, and the same pair is used by the PRODUTOS
                // property below, so both views share one reference object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12639_PRODUTOS_PRECOS", "PRODUTOS");
            }
            set
            {
                // A null assignment is ignored and leaves the current reference as it was. A
                // non-null reference, such as one built by data-contract deserialization, is
                // attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12639_PRODUTOS_PRECOS", "PRODUTOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12639_PRODUTOS_PRECOS", "PRODUTOS")]
        public Beltaro.POS9531.EDM.PRODUTOS PRODUTOS
        {
            get
            {
                // Value is null when no product is related or the product has not been loaded into
                // the context. Code that needs it must load it through PRODUTOSReference or
                // include it in the query first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12639_PRODUTOS_PRECOS", "PRODUTOS").Value;
            }
            // Assigning sets the relationship's Value, and assigning null removes the link. The
            // change is made through the same reference that PRODUTOSReference returns, so both
            // properties stay in step.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Beltaro.POS9531.EDM.PRODUTOS>("PriviNia9531EDM.XFK12639_PRODUTOS_PRECOS", "PRODUTOS").Value = value;
            }
        }

        #endregion

    }

    #endregion

    
}
