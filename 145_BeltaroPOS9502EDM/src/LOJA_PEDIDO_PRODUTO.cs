/*
 * Defines an Entity Framework entity object for one order line, keyed on the three properties
 * PEDIDO, ITEM and CODIGO_FILIAL_ORIGEM, that holds its scalar columns and its links to related
 * entities. The static factory fills the nine properties the model declares non-nullable, and the
 * remaining ones keep their defaults until set. Every scalar setter runs five steps in fixed
 * order: a partial Changing hook, ReportPropertyChanging, a write through
 * StructuralObject.SetValidValue, ReportPropertyChanged, and a partial Changed hook. Navigation
 * properties keep no fields of their own. They read and write through the RelationshipManager
 * using fixed relationship and role name strings.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Beltaro.POS9502.EDM
{
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO_PRODUTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_PEDIDO_PRODUTO : EntityObject
    {
        /// <summary>
        /// Builds an instance and sets exactly the nine properties marked IsNullable=false, so the
        /// object satisfies the non-null columns before any optional property is set. Each
        /// assignment goes through the public setter, so hooks and notifications run for each one.
        /// A null cODIGO_BARRA makes SetValidValue(value, false) throw, and no instance is
        /// returned. A null cODIGO_FILIAL_ORIGEM behaves differently: the new object's field is
        /// already null, so the key setter's equality guard skips the assignment and the field
        /// stays null without reaching that null check.
        /// </summary>
        public static LOJA_PEDIDO_PRODUTO CreateLOJA_PEDIDO_PRODUTO(global::System.Int32 pEDIDO, global::System.Boolean cANCELADO, global::System.Int32 iTEM, global::System.Int16 iD_VENDEDOR, global::System.String cODIGO_BARRA, global::System.String cODIGO_FILIAL_ORIGEM, global::System.Decimal aLIQUOTA, global::System.Boolean iNDICA_ENTREGA_FUTURA, global::System.Boolean iNDICA_ITEM_ECOMMERCE)
        {
            // Every field starts at its default (0, false or null). The key setters below compare
            // against these defaults, so the defaults matter.
            LOJA_PEDIDO_PRODUTO lOJA_PEDIDO_PRODUTO = new LOJA_PEDIDO_PRODUTO();
            // If pEDIDO is 0, the guard in PEDIDO sees no change and neither hooks nor
            // notifications run. If it is 5, the full five-step sequence runs once.
            lOJA_PEDIDO_PRODUTO.PEDIDO = pEDIDO;
            lOJA_PEDIDO_PRODUTO.CANCELADO = cANCELADO;
            // ITEM is the second key part and has the same guard, so an iTEM of 0 is also a silent
            // no-op here.
            lOJA_PEDIDO_PRODUTO.ITEM = iTEM;
            // Non-key setters have no guard. This assignment and the other non-key ones therefore
            // always raise both notifications, even for a value equal to the default, such as 0 or
            // false.
            lOJA_PEDIDO_PRODUTO.ID_VENDEDOR = iD_VENDEDOR;
            // Runs before the key string is assigned. If both string arguments are null, the
            // exception is thrown here and CODIGO_FILIAL_ORIGEM is never reached.
            lOJA_PEDIDO_PRODUTO.CODIGO_BARRA = cODIGO_BARRA;
            lOJA_PEDIDO_PRODUTO.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            // ALIQUOTA is a plain Decimal with no null case, and SetValidValue stores it
            // unchanged.
            lOJA_PEDIDO_PRODUTO.ALIQUOTA = aLIQUOTA;
            lOJA_PEDIDO_PRODUTO.INDICA_ENTREGA_FUTURA = iNDICA_ENTREGA_FUTURA;
            lOJA_PEDIDO_PRODUTO.INDICA_ITEM_ECOMMERCE = iNDICA_ITEM_ECOMMERCE;
            // This method does not add the returned object to any context. Attaching or adding it
            // is left to the caller.
            return lOJA_PEDIDO_PRODUTO;
        }
        /// <summary>
        /// EntityKeyProperty=true makes PEDIDO one part of the entity key, together with ITEM and
        /// CODIGO_FILIAL_ORIGEM. Within a context, two instances with equal values in all three
        /// parts stand for the same row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                // Only the three key setters compare before writing. Entity Framework refuses a
                // modification to a key property of an entity it is tracking. Skipping equal
                // assignments lets code reassign the current key value without reaching that
                // refusal and without a change notification.
                if (_PEDIDO != value)
                {
                    // The Changing hook receives the incoming value before the tracker is told. An
                    // implementing part can veto the change by throwing, which leaves the field
                    // untouched.
                    OnPEDIDOChanging(value);
                    // Must come before the write so the tracker can capture the original value.
                    // The string must match the model's property name exactly.
                    ReportPropertyChanging("PEDIDO");
                    // For Int32, SetValidValue returns its argument unchanged.
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    // Raised after the field already holds the new value, so a listener that reads
                    // PEDIDO here sees, for example, 5 rather than the old value.
                    ReportPropertyChanged("PEDIDO");
                    // The Changed hook runs last, after the tracker has been notified of the
                    // completed change.
                    OnPEDIDOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part. It is 0 on a new instance.
        /// </summary>
        private global::System.Int32 _PEDIDO;
        /// <summary>
        /// Partial method declarations without bodies. When no other part of this partial class
        /// implements them, calls to them do nothing.
        /// </summary>
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// Nullable decimal, so null and 0 are distinct stored states. There is no equality guard,
        /// so assigning the current value again still reports a change to a tracking context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO_ITEM
        {
            get
            {
                return _DESCONTO_ITEM;
            }
            set
            {
                OnDESCONTO_ITEMChanging(value);
                ReportPropertyChanging("DESCONTO_ITEM");
                // SetValidValue passes a null Nullable<Decimal> through untouched.
                _DESCONTO_ITEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_ITEM");
                OnDESCONTO_ITEMChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO_ITEM;
        partial void OnDESCONTO_ITEMChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTO_ITEMChanged();
    
        /// <summary>
        /// Int16 holds -32768 to 32767. An int source needs an explicit cast, and an unchecked
        /// (short)40000 becomes -25536 before it ever reaches this setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TAMANHO
        {
            get
            {
                return _TAMANHO;
            }
            set
            {
                OnTAMANHOChanging(value);
                ReportPropertyChanging("TAMANHO");
                _TAMANHO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TAMANHO");
                OnTAMANHOChanged();
            }
        }
        private Nullable<global::System.Int16> _TAMANHO;
        partial void OnTAMANHOChanging(Nullable<global::System.Int16> value);
        partial void OnTAMANHOChanged();
    
        /// <summary>
        /// Nullable Int32 with no range or sign check in the setter. Negative values are stored as
        /// given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_VENDA
        {
            get
            {
                return _QTDE_VENDA;
            }
            set
            {
                OnQTDE_VENDAChanging(value);
                ReportPropertyChanging("QTDE_VENDA");
                _QTDE_VENDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_VENDA");
                OnQTDE_VENDAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_VENDA;
        partial void OnQTDE_VENDAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_VENDAChanged();
    
        /// <summary>
        /// Non-nullable Boolean that the factory sets. A new instance reads false until it is
        /// assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CANCELADO
        {
            get
            {
                return _CANCELADO;
            }
            set
            {
                OnCANCELADOChanging(value);
                ReportPropertyChanging("CANCELADO");
                _CANCELADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CANCELADO");
                OnCANCELADOChanged();
            }
        }
        private global::System.Boolean _CANCELADO;
        partial void OnCANCELADOChanging(global::System.Boolean value);
        partial void OnCANCELADOChanged();
    
        /// <summary>
        /// Nullable Int32. Null means no value stored, which is different from a quantity of 0.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE;
        partial void OnQTDEChanging(Nullable<global::System.Int32> value);
        partial void OnQTDEChanged();
    
        /// <summary>
        /// Nullable DateTime. SetValidValue stores the value as given, including its Kind.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ENTREGA
        {
            get
            {
                return _DATA_ENTREGA;
            }
            set
            {
                OnDATA_ENTREGAChanging(value);
                ReportPropertyChanging("DATA_ENTREGA");
                _DATA_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_ENTREGA");
                OnDATA_ENTREGAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_ENTREGA;
        partial void OnDATA_ENTREGAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_ENTREGAChanged();
    
        /// <summary>
        /// Second key part. It is guarded against equal assignments in the same way as PEDIDO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                // Assigning the same item number to a tracked entity is a no-op. A different
                // number goes through the tracker like any other key change.
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.Int32 _ITEM;
        partial void OnITEMChanging(global::System.Int32 value);
        partial void OnITEMChanged();
    
        /// <summary>
        /// Optional string that accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO_FK
        {
            get
            {
                return _PRODUTO_FK;
            }
            set
            {
                OnPRODUTO_FKChanging(value);
                ReportPropertyChanging("PRODUTO_FK");
                // The true argument allows null. The non-null strings, CODIGO_BARRA and
                // CODIGO_FILIAL_ORIGEM, pass false instead.
                _PRODUTO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PRODUTO_FK");
                OnPRODUTO_FKChanged();
            }
        }
        private global::System.String _PRODUTO_FK;
        partial void OnPRODUTO_FKChanging(global::System.String value);
        partial void OnPRODUTO_FKChanged();
    
        /// <summary>
        /// Non-nullable Int16 that the factory sets. It has the same -32768 to 32767 range as
        /// TAMANHO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                OnID_VENDEDORChanging(value);
                ReportPropertyChanging("ID_VENDEDOR");
                _ID_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_VENDEDOR");
                OnID_VENDEDORChanged();
            }
        }
        private global::System.Int16 _ID_VENDEDOR;
        partial void OnID_VENDEDORChanging(global::System.Int16 value);
        partial void OnID_VENDEDORChanged();
    
        /// <summary>
        /// Nullable decimal with no sign check in the setter.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_LIQUIDO
        {
            get
            {
                return _PRECO_LIQUIDO;
            }
            set
            {
                OnPRECO_LIQUIDOChanging(value);
                ReportPropertyChanging("PRECO_LIQUIDO");
                _PRECO_LIQUIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_LIQUIDO");
                OnPRECO_LIQUIDOChanged();
            }
        }
        private Nullable<global::System.Decimal> _PRECO_LIQUIDO;
        partial void OnPRECO_LIQUIDOChanging(Nullable<global::System.Decimal> value);
        partial void OnPRECO_LIQUIDOChanged();
    
        /// <summary>
        /// One of the two strings declared non-nullable. The factory sets it, and a new instance
        /// reads null until then.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_BARRA
        {
            get
            {
                return _CODIGO_BARRA;
            }
            set
            {
                OnCODIGO_BARRAChanging(value);
                ReportPropertyChanging("CODIGO_BARRA");
                // The false argument makes SetValidValue throw a ConstraintException on null. The
                // Changing hook and ReportPropertyChanging have already run at that point, but the
                // field keeps its previous value and ReportPropertyChanged is not raised.
                _CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_BARRA");
                OnCODIGO_BARRAChanged();
            }
        }
        private global::System.String _CODIGO_BARRA;
        partial void OnCODIGO_BARRAChanging(global::System.String value);
        partial void OnCODIGO_BARRAChanged();
    
        /// <summary>
        /// Nullable Int32 that is stored without any check against the other quantity properties.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_TERCEIRO
        {
            get
            {
                return _QTDE_TERCEIRO;
            }
            set
            {
                OnQTDE_TERCEIROChanging(value);
                ReportPropertyChanging("QTDE_TERCEIRO");
                _QTDE_TERCEIRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_TERCEIRO");
                OnQTDE_TERCEIROChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_TERCEIRO;
        partial void OnQTDE_TERCEIROChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_TERCEIROChanged();
    
        /// <summary>
        /// Nullable Int32. The setter does not compare it with QTDE or any other quantity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_DEVOLVIDA
        {
            get
            {
                return _QTDE_DEVOLVIDA;
            }
            set
            {
                OnQTDE_DEVOLVIDAChanging(value);
                ReportPropertyChanging("QTDE_DEVOLVIDA");
                _QTDE_DEVOLVIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_DEVOLVIDA");
                OnQTDE_DEVOLVIDAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_DEVOLVIDA;
        partial void OnQTDE_DEVOLVIDAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_DEVOLVIDAChanged();
    
        /// <summary>
        /// Third key part and the only key of string type. The model declares it non-nullable.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // The != operator on strings compares contents ordinally. Assigning "01" over "01"
                // is skipped, but "01 " or a different letter case counts as a change and goes to
                // the tracker.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // The null check is reached only when the value differs. Null is therefore
                    // rejected only when the current value is non-null, and never while the field
                    // is still null.
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL_ORIGEM;
        partial void OnCODIGO_FILIAL_ORIGEMChanging(global::System.String value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();
    
        /// <summary>
        /// Optional string that accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO_FK
        {
            get
            {
                return _COR_PRODUTO_FK;
            }
            set
            {
                OnCOR_PRODUTO_FKChanging(value);
                ReportPropertyChanging("COR_PRODUTO_FK");
                _COR_PRODUTO_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COR_PRODUTO_FK");
                OnCOR_PRODUTO_FKChanged();
            }
        }
        private global::System.String _COR_PRODUTO_FK;
        partial void OnCOR_PRODUTO_FKChanging(global::System.String value);
        partial void OnCOR_PRODUTO_FKChanged();
    
        /// <summary>
        /// Nullable DateTime stored as given.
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
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// Non-nullable decimal that the factory sets. It reads 0 on an instance built any other
        /// way until assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ALIQUOTA
        {
            get
            {
                return _ALIQUOTA;
            }
            set
            {
                OnALIQUOTAChanging(value);
                ReportPropertyChanging("ALIQUOTA");
                _ALIQUOTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQUOTA");
                OnALIQUOTAChanged();
            }
        }
        private global::System.Decimal _ALIQUOTA;
        partial void OnALIQUOTAChanging(global::System.Decimal value);
        partial void OnALIQUOTAChanged();
    
        /// <summary>
        /// Nullable Byte, limited to 0 through 255. An unchecked (byte)300 yields 44.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DECIMAIS_PREC_UNIT
        {
            get
            {
                return _DECIMAIS_PREC_UNIT;
            }
            set
            {
                OnDECIMAIS_PREC_UNITChanging(value);
                ReportPropertyChanging("DECIMAIS_PREC_UNIT");
                _DECIMAIS_PREC_UNIT = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DECIMAIS_PREC_UNIT");
                OnDECIMAIS_PREC_UNITChanged();
            }
        }
        private Nullable<global::System.Byte> _DECIMAIS_PREC_UNIT;
        partial void OnDECIMAIS_PREC_UNITChanging(Nullable<global::System.Byte> value);
        partial void OnDECIMAIS_PREC_UNITChanged();
    
        /// <summary>
        /// Nullable Byte with the same 0 to 255 limit.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> DECIMAIS_QTDE
        {
            get
            {
                return _DECIMAIS_QTDE;
            }
            set
            {
                OnDECIMAIS_QTDEChanging(value);
                ReportPropertyChanging("DECIMAIS_QTDE");
                _DECIMAIS_QTDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DECIMAIS_QTDE");
                OnDECIMAIS_QTDEChanged();
            }
        }
        private Nullable<global::System.Byte> _DECIMAIS_QTDE;
        partial void OnDECIMAIS_QTDEChanging(Nullable<global::System.Byte> value);
        partial void OnDECIMAIS_QTDEChanged();
    
        /// <summary>
        /// Optional string. Null is allowed by the true argument below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESCR_PRODUTO
        {
            get
            {
                return _DESCR_PRODUTO;
            }
            set
            {
                OnDESCR_PRODUTOChanging(value);
                ReportPropertyChanging("DESCR_PRODUTO");
                _DESCR_PRODUTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESCR_PRODUTO");
                OnDESCR_PRODUTOChanged();
            }
        }
        private global::System.String _DESCR_PRODUTO;
        partial void OnDESCR_PRODUTOChanging(global::System.String value);
        partial void OnDESCR_PRODUTOChanged();
    
        /// <summary>
        /// Byte array column, the only reference-type scalar here that is not a string.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // Reads through GetValidValue, which in Entity Framework returns a copy of the
                // array. Editing elements of the returned array does not change the stored value,
                // so assign a new array through the setter instead. A null value reads as null.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // The true argument lets null clear the value.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
        /// <summary>
        /// Optional string that accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String SITUACAO_TRIBUTARIA
        {
            get
            {
                return _SITUACAO_TRIBUTARIA;
            }
            set
            {
                OnSITUACAO_TRIBUTARIAChanging(value);
                ReportPropertyChanging("SITUACAO_TRIBUTARIA");
                _SITUACAO_TRIBUTARIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("SITUACAO_TRIBUTARIA");
                OnSITUACAO_TRIBUTARIAChanged();
            }
        }
        private global::System.String _SITUACAO_TRIBUTARIA;
        partial void OnSITUACAO_TRIBUTARIAChanging(global::System.String value);
        partial void OnSITUACAO_TRIBUTARIAChanged();
    
        /// <summary>
        /// Optional string that accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _UNIDADE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UNIDADE");
                OnUNIDADEChanged();
            }
        }
        private global::System.String _UNIDADE;
        partial void OnUNIDADEChanging(global::System.String value);
        partial void OnUNIDADEChanged();
    
        /// <summary>
        /// Nullable DateTime with no default applied here. A new instance reads null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_INCLUSAO
        {
            get
            {
                return _DATA_INCLUSAO;
            }
            set
            {
                OnDATA_INCLUSAOChanging(value);
                ReportPropertyChanging("DATA_INCLUSAO");
                _DATA_INCLUSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_INCLUSAO");
                OnDATA_INCLUSAOChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_INCLUSAO;
        partial void OnDATA_INCLUSAOChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_INCLUSAOChanged();
    
        /// <summary>
        /// Non-nullable Boolean that the factory sets.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_ENTREGA_FUTURA
        {
            get
            {
                return _INDICA_ENTREGA_FUTURA;
            }
            set
            {
                OnINDICA_ENTREGA_FUTURAChanging(value);
                ReportPropertyChanging("INDICA_ENTREGA_FUTURA");
                _INDICA_ENTREGA_FUTURA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_ENTREGA_FUTURA");
                OnINDICA_ENTREGA_FUTURAChanged();
            }
        }
        private global::System.Boolean _INDICA_ENTREGA_FUTURA;
        partial void OnINDICA_ENTREGA_FUTURAChanging(global::System.Boolean value);
        partial void OnINDICA_ENTREGA_FUTURAChanged();
    
        /// <summary>
        /// Non-nullable Boolean that the factory sets. Like the other non-key setters, it reports a
        /// change even when the same value is assigned again.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_ITEM_ECOMMERCE
        {
            get
            {
                return _INDICA_ITEM_ECOMMERCE;
            }
            set
            {
                OnINDICA_ITEM_ECOMMERCEChanging(value);
                ReportPropertyChanging("INDICA_ITEM_ECOMMERCE");
                _INDICA_ITEM_ECOMMERCE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICA_ITEM_ECOMMERCE");
                OnINDICA_ITEM_ECOMMERCEChanged();
            }
        }
        private global::System.Boolean _INDICA_ITEM_ECOMMERCE;
        partial void OnINDICA_ITEM_ECOMMERCEChanging(global::System.Boolean value);
        partial void OnINDICA_ITEM_ECOMMERCEChanged();
    
        /// <summary>
        /// Nullable Byte, limited to 0 through 255.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> SEQ_ENTREGA
        {
            get
            {
                return _SEQ_ENTREGA;
            }
            set
            {
                OnSEQ_ENTREGAChanging(value);
                ReportPropertyChanging("SEQ_ENTREGA");
                _SEQ_ENTREGA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SEQ_ENTREGA");
                OnSEQ_ENTREGAChanged();
            }
        }
        private Nullable<global::System.Byte> _SEQ_ENTREGA;
        partial void OnSEQ_ENTREGAChanging(Nullable<global::System.Byte> value);
        partial void OnSEQ_ENTREGAChanged();
    
        /// <summary>
        /// Optional string that accepts null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DADOS_ADICIONAIS
        {
            get
            {
                return _DADOS_ADICIONAIS;
            }
            set
            {
                OnDADOS_ADICIONAISChanging(value);
                ReportPropertyChanging("DADOS_ADICIONAIS");
                _DADOS_ADICIONAIS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DADOS_ADICIONAIS");
                OnDADOS_ADICIONAISChanged();
            }
        }
        private global::System.String _DADOS_ADICIONAIS;
        partial void OnDADOS_ADICIONAISChanging(global::System.String value);
        partial void OnDADOS_ADICIONAISChanged();
    
        /// <summary>
        /// Nullable Boolean with three states: true, false and null. Callers must test it with ==
        /// true or GetValueOrDefault(), because it cannot be used directly as a condition.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> EMBRULHA_PRESENTE
        {
            get
            {
                return _EMBRULHA_PRESENTE;
            }
            set
            {
                OnEMBRULHA_PRESENTEChanging(value);
                ReportPropertyChanging("EMBRULHA_PRESENTE");
                _EMBRULHA_PRESENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMBRULHA_PRESENTE");
                OnEMBRULHA_PRESENTEChanged();
            }
        }
        private Nullable<global::System.Boolean> _EMBRULHA_PRESENTE;
        partial void OnEMBRULHA_PRESENTEChanging(Nullable<global::System.Boolean> value);
        partial void OnEMBRULHA_PRESENTEChanged();
    
        /// <summary>
        /// Also a three-state Boolean. A null here is distinct from false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> CONFERIDO
        {
            get
            {
                return _CONFERIDO;
            }
            set
            {
                OnCONFERIDOChanging(value);
                ReportPropertyChanging("CONFERIDO");
                _CONFERIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFERIDO");
                OnCONFERIDOChanged();
            }
        }
        private Nullable<global::System.Boolean> _CONFERIDO;
        partial void OnCONFERIDOChanging(Nullable<global::System.Boolean> value);
        partial void OnCONFERIDOChanged();
    
        /// <summary>
        /// Nullable Int32 with no check against QTDE or QTDE_VENDA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_CONFERIDA
        {
            get
            {
                return _QTDE_CONFERIDA;
            }
            set
            {
                OnQTDE_CONFERIDAChanging(value);
                ReportPropertyChanging("QTDE_CONFERIDA");
                _QTDE_CONFERIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CONFERIDA");
                OnQTDE_CONFERIDAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_CONFERIDA;
        partial void OnQTDE_CONFERIDAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_CONFERIDAChanged();
    
        /// <summary>
        /// Nullable decimal stored without a sign or range check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> OUTRAS_DESPESAS
        {
            get
            {
                return _OUTRAS_DESPESAS;
            }
            set
            {
                OnOUTRAS_DESPESASChanging(value);
                ReportPropertyChanging("OUTRAS_DESPESAS");
                _OUTRAS_DESPESAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("OUTRAS_DESPESAS");
                OnOUTRAS_DESPESASChanged();
            }
        }
        private Nullable<global::System.Decimal> _OUTRAS_DESPESAS;
        partial void OnOUTRAS_DESPESASChanging(Nullable<global::System.Decimal> value);
        partial void OnOUTRAS_DESPESASChanged();
    
        /// <summary>
        /// Nullable Int32. Each quantity property is set on its own, and none updates another.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_CANCELADA
        {
            get
            {
                return _QTDE_CANCELADA;
            }
            set
            {
                OnQTDE_CANCELADAChanging(value);
                ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANCELADA");
                OnQTDE_CANCELADAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_CANCELADA;
        partial void OnQTDE_CANCELADAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_CANCELADAChanged();
    
        /// <summary>
        /// Nullable Int32 stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_PENDENTE_DE_REMESSA
        {
            get
            {
                return _QTDE_PENDENTE_DE_REMESSA;
            }
            set
            {
                OnQTDE_PENDENTE_DE_REMESSAChanging(value);
                ReportPropertyChanging("QTDE_PENDENTE_DE_REMESSA");
                _QTDE_PENDENTE_DE_REMESSA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PENDENTE_DE_REMESSA");
                OnQTDE_PENDENTE_DE_REMESSAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_PENDENTE_DE_REMESSA;
        partial void OnQTDE_PENDENTE_DE_REMESSAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_PENDENTE_DE_REMESSAChanged();
    
        /// <summary>
        /// Nullable Int32 stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_ENTREGUE
        {
            get
            {
                return _QTDE_ENTREGUE;
            }
            set
            {
                OnQTDE_ENTREGUEChanging(value);
                ReportPropertyChanging("QTDE_ENTREGUE");
                _QTDE_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGUE");
                OnQTDE_ENTREGUEChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_ENTREGUE;
        partial void OnQTDE_ENTREGUEChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_ENTREGUEChanged();
    
        /// <summary>
        /// Optional string that accepts null. Its setter does not depend on CANCELADO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MOTIVO_CANCELAMENTO
        {
            get
            {
                return _MOTIVO_CANCELAMENTO;
            }
            set
            {
                OnMOTIVO_CANCELAMENTOChanging(value);
                ReportPropertyChanging("MOTIVO_CANCELAMENTO");
                _MOTIVO_CANCELAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MOTIVO_CANCELAMENTO");
                OnMOTIVO_CANCELAMENTOChanged();
            }
        }
        private global::System.String _MOTIVO_CANCELAMENTO;
        partial void OnMOTIVO_CANCELAMENTOChanging(global::System.String value);
        partial void OnMOTIVO_CANCELAMENTOChanged();

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore leave this collection out of XML and SOAP serialization.
        /// DataMember keeps it in data-contract serialization, where IsReference=true on the class
        /// lets cycles between related entities be written as references.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_VENDA")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_PEDIDO_VENDA> LOJA_PEDIDO_VENDA_LISTA
        {
            get
            {
                // The getter asks the RelationshipManager on every call. The returned collection
                // holds only the related entities currently loaded or added, not necessarily every
                // row. The first string is the model namespace plus the association name, the
                // second is the target role, and both must match the model.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_VENDA>("PriviNia9502EDM.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_VENDA");
            }
            set
            {
                // A null value is ignored, so this setter can never clear the relationship. A
                // non-null collection is passed to InitializeRelatedCollection, the Entity
                // Framework path for wiring a collection into an entity, such as when a serialized
                // graph is read back.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_VENDA>("PriviNia9502EDM.XFK13746_LOJA_PEDIDO_VENDA", "LOJA_PEDIDO_VENDA", value);
                }
            }
        }
    
        /// <summary>
        /// Single-valued navigation. It reads and writes the Value of the same EntityReference that
        /// PRODUTO_CORESReference exposes.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13708_LOJA_PEDIDO_PRODUTO", "PRODUTO_CORES")]
        [DataMemberAttribute()]
        public PRODUTO_CORES PRODUTO_CORES
        {
            get
            {
                // Returns null both when no related object exists and when it has not been loaded
                // yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13708_LOJA_PEDIDO_PRODUTO", "PRODUTO_CORES").Value;
            }
            // Assigning an entity links it on this side, and assigning null removes the link.
            // Either way the change goes through the RelationshipManager, so a tracking context
            // sees it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13708_LOJA_PEDIDO_PRODUTO", "PRODUTO_CORES").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference object itself, for operations such as Load or reading
        /// EntityKey when the related object is not in memory. Browsable(false) hides it from
        /// property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13708_LOJA_PEDIDO_PRODUTO", "PRODUTO_CORES");
            }
            set
            {
                // As with the collection setters, null is ignored and only a non-null reference is
                // wired in.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9502EDM.XFK13708_LOJA_PEDIDO_PRODUTO", "PRODUTO_CORES", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to the order this line belongs to, through its own relationship name and the
        /// LOJA_PEDIDO role.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO")]
        [DataMemberAttribute()]
        public LOJA_PEDIDO LOJA_PEDIDO
        {
            get
            {
                // Returns null until the related order is loaded or assigned.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// The reference behind LOJA_PEDIDO. Both properties use the same relationship and role
        /// strings, so they must be changed together.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_PEDIDO> LOJA_PEDIDOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO");
            }
            set
            {
                // A null value is ignored, so a reference already in place is never replaced with
                // nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13699_LOJA_PEDIDO_PRODUTO", "LOJA_PEDIDO", value);
                }
            }
        }
    
        /// <summary>
        /// Collection navigation. Its getter returns the same RelationshipManager-owned collection
        /// on every call for this entity.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_ENTRADA")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_PEDIDO_ENTRADA> LOJA_PEDIDO_ENTRADA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_ENTRADA>("PriviNia9502EDM.XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_ENTRADA");
            }
            set
            {
                // Null is ignored here as well. Only a non-null collection reaches
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_ENTRADA>("PriviNia9502EDM.XFK13742_LOJA_PEDIDO_ENTRADA", "LOJA_PEDIDO_ENTRADA", value);
                }
            }
        }
    
        /// <summary>
        /// Collection navigation whose property name equals its element type name. Inside this
        /// class, LOJA_PEDIDO_SAIDA therefore resolves to the property unless the type is
        /// qualified.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_SAIDA")]
        [DataMemberAttribute()]
        public EntityCollection<LOJA_PEDIDO_SAIDA> LOJA_PEDIDO_SAIDA
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LOJA_PEDIDO_SAIDA>("PriviNia9502EDM.XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_SAIDA");
            }
            set
            {
                // Same null rule as the other collection setters, so the relationship cannot be
                // cleared by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LOJA_PEDIDO_SAIDA>("PriviNia9502EDM.XFK13743_LOJA_PEDIDO_SAIDA", "LOJA_PEDIDO_SAIDA", value);
                }
            }
        }


        #endregion
    }
}
