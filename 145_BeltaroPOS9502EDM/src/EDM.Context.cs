/*
 * Defines three Entity Framework entity classes of the PriviNia9502EDM model. UNICO_VITRINE_PEDIDO
 * and UNICO_VITRINE_PEDIDO_ITEM are tied one-to-many through the XFK15162 relationship: the first
 * exposes a collection of items, and each item holds one reference back. UNIDADES_FEDERACAO
 * exposes six separate CADASTRO_CLI_FOR collections through six distinct relationships. Every
 * scalar property keeps its value in a private field and writes it through the same chain: a
 * partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook, so a context tracking the object sees each
 * edit. Setters of key members return early on an equal value, while all other setters report
 * every assignment, and navigation properties hold no field but ask the RelationshipManager for
 * the related end on each access.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    #region Entities

    /// <summary>
    /// No Metadoc comments were found for entity type PriviNia9502EDM.UNICO_VITRINE_PEDIDO
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="UNICO_VITRINE_PEDIDO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UNICO_VITRINE_PEDIDO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UNICO_VITRINE_PEDIDO object.
        /// </summary>
        /// <param name="iD_PEDIDO">Initial value of the ID_PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="vALOR_ORIGINAL_PEDIDO">Initial value of the VALOR_ORIGINAL_PEDIDO property.</param>
        /// <param name="dESCONTO_LOJA">Initial value of the DESCONTO_LOJA property.</param>
        /// <param name="cONFIRMADO">Initial value of the CONFIRMADO property.</param>
        /// <param name="cANCELADO">Initial value of the CANCELADO property.</param>
        public static UNICO_VITRINE_PEDIDO CreateUNICO_VITRINE_PEDIDO(global::System.Int32 iD_PEDIDO, global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String pEDIDO, global::System.Decimal vALOR_ORIGINAL_PEDIDO, global::System.Decimal dESCONTO_LOJA, global::System.Boolean cONFIRMADO, global::System.Boolean cANCELADO)
        {
            // The new object is detached, so the setters below only update fields and raise
            // notifications. They run in parameter order, so an exception from one of them
            // abandons the half-filled object and nothing is returned.
            UNICO_VITRINE_PEDIDO unico_vitrine_pedido = new UNICO_VITRINE_PEDIDO();
            // ID_PEDIDO is one of four key members, with CODIGO_FILIAL, TICKET and DATA_VENDA, so
            // it goes through a guarded setter. Passing 0 matches the field's default of 0, so the
            // guard is false and no change is reported, yet the stored result is the same.
            unico_vitrine_pedido.ID_PEDIDO = iD_PEDIDO;
            // A null here meets a field that is still null, so the key setter's inequality check
            // is false and SetValidValue(value, false) is never reached. CODIGO_FILIAL simply
            // stays null; TICKET on the next line behaves the same way.
            unico_vitrine_pedido.CODIGO_FILIAL = cODIGO_FILIAL;
            unico_vitrine_pedido.TICKET = tICKET;
            // DATA_VENDA starts at DateTime.MinValue, so passing exactly that value also skips the
            // setter body and raises no notifications.
            unico_vitrine_pedido.DATA_VENDA = dATA_VENDA;
            // PEDIDO is not a key, so its setter always calls SetValidValue(value, false), which
            // rejects null with an exception. Unlike the key strings above, a null PEDIDO
            // therefore stops the factory at this line.
            unico_vitrine_pedido.PEDIDO = pEDIDO;
            unico_vitrine_pedido.VALOR_ORIGINAL_PEDIDO = vALOR_ORIGINAL_PEDIDO;
            unico_vitrine_pedido.DESCONTO_LOJA = dESCONTO_LOJA;
            // CONFIRMADO and CANCELADO are independent required booleans with no check between
            // them, so any combination, including both true, is stored as given.
            unico_vitrine_pedido.CONFIRMADO = cONFIRMADO;
            unico_vitrine_pedido.CANCELADO = cANCELADO;
            // CODIGO_CLIENTE, NSU and FRETE, the three nullable members of this type, are not
            // parameters and stay null on the returned object.
            return unico_vitrine_pedido;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for property ID_PEDIDO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PEDIDO
        {
            get
            {
                return _ID_PEDIDO;
            }
            set
            {
                // The equality check lets a caller assign the current key value without effect.
                // Without it, ReportPropertyChanging would run for a key member, which a context
                // tracking this object rejects with an exception, so rewriting an unchanged key
                // would fail.
                if (_ID_PEDIDO != value)
                {
                    // The Changing hook receives the incoming value while _ID_PEDIDO still holds
                    // the old one, so a body supplied for this partial method can compare both, or
                    // throw to stop the change before any notification is sent.
                    OnID_PEDIDOChanging(value);
                    // ReportPropertyChanging has to come before the field write: it lets the
                    // change tracker capture the original value and raises PropertyChanging while
                    // the old value is still readable.
                    ReportPropertyChanging("ID_PEDIDO");
                    // For an Int32, SetValidValue has no null case to check and returns the value
                    // as given; the call keeps this setter in the same shape as the string and
                    // nullable ones.
                    _ID_PEDIDO = StructuralObject.SetValidValue(value);
                    // ReportPropertyChanged after the write marks the member changed for a
                    // tracking context and raises PropertyChanged, so listeners read the new
                    // value.
                    ReportPropertyChanged("ID_PEDIDO");
                    // The Changed hook runs last, after both notifications, so a body for it sees
                    // the committed field.
                    OnID_PEDIDOChanged();
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; it holds 0 on a new object until a value is assigned.
        /// </summary>
        private global::System.Int32 _ID_PEDIDO;
        /// <summary>
        /// When no body is given for a partial method, the language drops every call to it, so an
        /// unimplemented hook adds no cost to the setter.
        /// </summary>
        partial void OnID_PEDIDOChanging(global::System.Int32 value);
        partial void OnID_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // String != compares contents ordinally, so an equal string in a different
                // instance counts as no change, while a difference only in letter case, such as
                // "a1" versus "A1", counts as a change and reaches ReportPropertyChanging.
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // The false argument declares CODIGO_FILIAL non-nullable, so SetValidValue
                    // throws for a null that gets past the guard, for example when the field
                    // already holds "01" and null is assigned.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property TICKET
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                // TICKET follows the same rules as CODIGO_FILIAL: a repeated value does nothing,
                // and a null that reaches SetValidValue(value, false) is rejected.
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_VENDA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant tagged Local instead of Utc counts as equal, does nothing, and leaves
                // the stored Kind as it was.
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property PEDIDO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                // There is no equality guard here because PEDIDO is not a key: assigning the value
                // it already has still runs both hooks and both notifications, so listeners get
                // events for an unchanged value.
                OnPEDIDOChanging(value);
                ReportPropertyChanging("PEDIDO");
                // When PEDIDO is set to null, SetValidValue throws before the field changes and
                // before ReportPropertyChanged, so the entity keeps its old value even though the
                // Changing hook and PropertyChanging have already run.
                _PEDIDO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PEDIDO");
                OnPEDIDOChanged();
            }
        }
        private global::System.String _PEDIDO;
        partial void OnPEDIDOChanging(global::System.String value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_CLIENTE
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE
        {
            get
            {
                return _CODIGO_CLIENTE;
            }
            set
            {
                OnCODIGO_CLIENTEChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE");
                // CODIGO_CLIENTE is nullable, so the true flag lets SetValidValue accept null and
                // store it.
                _CODIGO_CLIENTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE");
                OnCODIGO_CLIENTEChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE;
        partial void OnCODIGO_CLIENTEChanging(global::System.String value);
        partial void OnCODIGO_CLIENTEChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property NSU
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String NSU
        {
            get
            {
                return _NSU;
            }
            set
            {
                OnNSUChanging(value);
                ReportPropertyChanging("NSU");
                // Same nullable rule as CODIGO_CLIENTE: both null and an empty string are stored
                // as given.
                _NSU = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("NSU");
                OnNSUChanged();
            }
        }
        private global::System.String _NSU;
        partial void OnNSUChanging(global::System.String value);
        partial void OnNSUChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property VALOR_ORIGINAL_PEDIDO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal VALOR_ORIGINAL_PEDIDO
        {
            get
            {
                return _VALOR_ORIGINAL_PEDIDO;
            }
            set
            {
                OnVALOR_ORIGINAL_PEDIDOChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL_PEDIDO");
                // Decimal has no null state, so SetValidValue returns it unchanged; zero and
                // negative amounts are stored without any range check.
                _VALOR_ORIGINAL_PEDIDO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL_PEDIDO");
                OnVALOR_ORIGINAL_PEDIDOChanged();
            }
        }
        private global::System.Decimal _VALOR_ORIGINAL_PEDIDO;
        partial void OnVALOR_ORIGINAL_PEDIDOChanging(global::System.Decimal value);
        partial void OnVALOR_ORIGINAL_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DESCONTO_LOJA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal DESCONTO_LOJA
        {
            get
            {
                return _DESCONTO_LOJA;
            }
            set
            {
                OnDESCONTO_LOJAChanging(value);
                ReportPropertyChanging("DESCONTO_LOJA");
                // DESCONTO_LOJA is stored independently of VALOR_ORIGINAL_PEDIDO and nothing
                // compares the two, so a DESCONTO_LOJA of 50 against a VALOR_ORIGINAL_PEDIDO of 30
                // is accepted.
                _DESCONTO_LOJA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO_LOJA");
                OnDESCONTO_LOJAChanged();
            }
        }
        private global::System.Decimal _DESCONTO_LOJA;
        partial void OnDESCONTO_LOJAChanging(global::System.Decimal value);
        partial void OnDESCONTO_LOJAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property CONFIRMADO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean CONFIRMADO
        {
            get
            {
                return _CONFIRMADO;
            }
            set
            {
                OnCONFIRMADOChanging(value);
                ReportPropertyChanging("CONFIRMADO");
                _CONFIRMADO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFIRMADO");
                OnCONFIRMADOChanged();
            }
        }
        private global::System.Boolean _CONFIRMADO;
        partial void OnCONFIRMADOChanging(global::System.Boolean value);
        partial void OnCONFIRMADOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property CANCELADO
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
        /// No Metadoc comments were found for property FRETE
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> FRETE
        {
            get
            {
                return _FRETE;
            }
            set
            {
                OnFRETEChanging(value);
                ReportPropertyChanging("FRETE");
                // FRETE is Nullable<decimal> and SetValidValue passes null through, so a cleared
                // FRETE reads back as null rather than 0, and callers summing it must handle that
                // case.
                _FRETE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FRETE");
                OnFRETEChanged();
            }
        }
        private Nullable<global::System.Decimal> _FRETE;
        partial void OnFRETEChanging(Nullable<global::System.Decimal> value);
        partial void OnFRETEChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for property UNICO_VITRINE_PEDIDO_ITEM
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO_ITEM")]
        public EntityCollection<UNICO_VITRINE_PEDIDO_ITEM> UNICO_VITRINE_PEDIDO_ITEM
        {
            get
            {
                // Each access asks the RelationshipManager for the collection at the
                // UNICO_VITRINE_PEDIDO_ITEM end of XFK15162. The relationship string here is the
                // namespace-qualified form of the name in the attribute above, so the two must be
                // kept matching when either is changed.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<UNICO_VITRINE_PEDIDO_ITEM>("PriviNia9502EDM.XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO_ITEM");
            }
            set
            {
                // Assigning null is ignored and leaves the current collection in place; a non-null
                // collection is installed through InitializeRelatedCollection instead of being
                // merged item by item.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<UNICO_VITRINE_PEDIDO_ITEM>("PriviNia9502EDM.XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO_ITEM", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc comments were found for entity type PriviNia9502EDM.UNICO_VITRINE_PEDIDO_ITEM
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="UNICO_VITRINE_PEDIDO_ITEM")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UNICO_VITRINE_PEDIDO_ITEM : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UNICO_VITRINE_PEDIDO_ITEM object.
        /// </summary>
        /// <param name="iD_PEDIDO_ITEM">Initial value of the ID_PEDIDO_ITEM property.</param>
        /// <param name="iD_PEDIDO">Initial value of the ID_PEDIDO property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="cODIGO_BARRA">Initial value of the CODIGO_BARRA property.</param>
        /// <param name="qTDE">Initial value of the QTDE property.</param>
        /// <param name="pRECO_UNITARIO">Initial value of the PRECO_UNITARIO property.</param>
        public static UNICO_VITRINE_PEDIDO_ITEM CreateUNICO_VITRINE_PEDIDO_ITEM(global::System.Int32 iD_PEDIDO_ITEM, global::System.Int32 iD_PEDIDO, global::System.String cODIGO_FILIAL, global::System.String tICKET, global::System.DateTime dATA_VENDA, global::System.String cODIGO_BARRA, global::System.Int32 qTDE, global::System.Decimal pRECO_UNITARIO)
        {
            // Fills the five key members and the three other required members, while VENDEDOR and
            // DESCONTO stay null. As in the parent factory, a null key string on a fresh object
            // passes silently because the field is already null.
            UNICO_VITRINE_PEDIDO_ITEM unico_vitrine_pedido_item = new UNICO_VITRINE_PEDIDO_ITEM();
            unico_vitrine_pedido_item.ID_PEDIDO_ITEM = iD_PEDIDO_ITEM;
            // ID_PEDIDO, CODIGO_FILIAL, TICKET and DATA_VENDA have the same names and types as the
            // four key members of UNICO_VITRINE_PEDIDO. The factory sets them as plain values and
            // leaves the UNICO_VITRINE_PEDIDO navigation property unset.
            unico_vitrine_pedido_item.ID_PEDIDO = iD_PEDIDO;
            unico_vitrine_pedido_item.CODIGO_FILIAL = cODIGO_FILIAL;
            unico_vitrine_pedido_item.TICKET = tICKET;
            unico_vitrine_pedido_item.DATA_VENDA = dATA_VENDA;
            // CODIGO_BARRA goes through a non-key setter, so a null here throws from
            // SetValidValue(value, false) and the half-built item is never returned.
            unico_vitrine_pedido_item.CODIGO_BARRA = cODIGO_BARRA;
            // QTDE is an Int32 with no range check, so 0 and negative quantities are stored as
            // given.
            unico_vitrine_pedido_item.QTDE = qTDE;
            unico_vitrine_pedido_item.PRECO_UNITARIO = pRECO_UNITARIO;
            return unico_vitrine_pedido_item;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for property ID_PEDIDO_ITEM
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PEDIDO_ITEM
        {
            get
            {
                return _ID_PEDIDO_ITEM;
            }
            set
            {
                // ID_PEDIDO_ITEM is the first of five key members of the item. Like every key
                // setter here, it returns early when the value is unchanged, so a tracked item can
                // be given its own key again without an exception.
                if (_ID_PEDIDO_ITEM != value)
                {
                    OnID_PEDIDO_ITEMChanging(value);
                    ReportPropertyChanging("ID_PEDIDO_ITEM");
                    _ID_PEDIDO_ITEM = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_PEDIDO_ITEM");
                    OnID_PEDIDO_ITEMChanged();
                }
            }
        }
        private global::System.Int32 _ID_PEDIDO_ITEM;
        partial void OnID_PEDIDO_ITEMChanging(global::System.Int32 value);
        partial void OnID_PEDIDO_ITEMChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property ID_PEDIDO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PEDIDO
        {
            get
            {
                return _ID_PEDIDO;
            }
            set
            {
                // Giving ID_PEDIDO a new value on an item that a context already tracks reaches
                // ReportPropertyChanging for a key member and is rejected there; the guard only
                // lets equal values through without that call.
                if (_ID_PEDIDO != value)
                {
                    OnID_PEDIDOChanging(value);
                    ReportPropertyChanging("ID_PEDIDO");
                    _ID_PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_PEDIDO");
                    OnID_PEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _ID_PEDIDO;
        partial void OnID_PEDIDOChanging(global::System.Int32 value);
        partial void OnID_PEDIDOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                if (_CODIGO_FILIAL != value)
                {
                    OnCODIGO_FILIALChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL");
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property TICKET
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TICKET
        {
            get
            {
                return _TICKET;
            }
            set
            {
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_VENDA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_VENDA
        {
            get
            {
                return _DATA_VENDA;
            }
            set
            {
                // Same tick-only DateTime comparison as the parent's DATA_VENDA setter, so a
                // change of Kind alone is not stored.
                if (_DATA_VENDA != value)
                {
                    OnDATA_VENDAChanging(value);
                    ReportPropertyChanging("DATA_VENDA");
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_BARRA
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
                _CODIGO_BARRA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CODIGO_BARRA");
                OnCODIGO_BARRAChanged();
            }
        }
        private global::System.String _CODIGO_BARRA;
        partial void OnCODIGO_BARRAChanging(global::System.String value);
        partial void OnCODIGO_BARRAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property QTDE
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                // Because QTDE is not a key, every assignment, even of the current quantity, runs
                // both hooks and both notifications.
                OnQTDEChanging(value);
                ReportPropertyChanging("QTDE");
                _QTDE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE");
                OnQTDEChanged();
            }
        }
        private global::System.Int32 _QTDE;
        partial void OnQTDEChanging(global::System.Int32 value);
        partial void OnQTDEChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property PRECO_UNITARIO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal PRECO_UNITARIO
        {
            get
            {
                return _PRECO_UNITARIO;
            }
            set
            {
                OnPRECO_UNITARIOChanging(value);
                ReportPropertyChanging("PRECO_UNITARIO");
                // PRECO_UNITARIO and QTDE are stored separately and no line total is derived or
                // kept on the item, so a caller needing one computes it itself, for example 3 *
                // 12.50 = 37.50.
                _PRECO_UNITARIO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO_UNITARIO");
                OnPRECO_UNITARIOChanged();
            }
        }
        private global::System.Decimal _PRECO_UNITARIO;
        partial void OnPRECO_UNITARIOChanging(global::System.Decimal value);
        partial void OnPRECO_UNITARIOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property VENDEDOR
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                OnVENDEDORChanging(value);
                ReportPropertyChanging("VENDEDOR");
                // VENDEDOR is nullable, so the true flag lets a null be stored and read back as
                // null.
                _VENDEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("VENDEDOR");
                OnVENDEDORChanged();
            }
        }
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DESCONTO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                // DESCONTO is Nullable<decimal>, so null and 0 are distinct stored states;
                // SetValidValue passes either through unchanged.
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        partial void OnDESCONTOChanging(Nullable<global::System.Decimal> value);
        partial void OnDESCONTOChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for property UNICO_VITRINE_PEDIDO
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO")]
        public UNICO_VITRINE_PEDIDO UNICO_VITRINE_PEDIDO
        {
            get
            {
                // Reads the single UNICO_VITRINE_PEDIDO at the other end of XFK15162 through its
                // EntityReference. Value is null while the reference has not been loaded or set,
                // so a null here does not by itself mean that no related row exists.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNICO_VITRINE_PEDIDO>("PriviNia9502EDM.XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO").Value;
            }
            // Assigning writes the reference's Value. A parent object relates this item to it, and
            // the item then also shows up in that parent's UNICO_VITRINE_PEDIDO_ITEM collection,
            // since both are ends of one relationship; assigning null removes the current
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNICO_VITRINE_PEDIDO>("PriviNia9502EDM.XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property UNICO_VITRINE_PEDIDOReference
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UNICO_VITRINE_PEDIDO> UNICO_VITRINE_PEDIDOReference
        {
            get
            {
                // Returns the EntityReference itself, so callers can use members such as Load and
                // IsLoaded instead of only the related object; Browsable(false) keeps it out of
                // designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UNICO_VITRINE_PEDIDO>("PriviNia9502EDM.XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO");
            }
            set
            {
                // Null is ignored; a non-null reference is installed through
                // InitializeRelatedReference rather than by copying its Value.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UNICO_VITRINE_PEDIDO>("PriviNia9502EDM.XFK15162_UNICO_VITRINE_PEDIDO_ITEM", "UNICO_VITRINE_PEDIDO", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadoc comments were found for entity type PriviNia9502EDM.UNIDADES_FEDERACAO
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="UNIDADES_FEDERACAO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class UNIDADES_FEDERACAO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new UNIDADES_FEDERACAO object.
        /// </summary>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="lX_STATUS_REGISTRO">Initial value of the LX_STATUS_REGISTRO property.</param>
        public static UNIDADES_FEDERACAO CreateUNIDADES_FEDERACAO(global::System.String uF, global::System.Boolean iNATIVO, global::System.Int32 lX_STATUS_REGISTRO)
        {
            // Fills UF, INATIVO and LX_STATUS_REGISTRO, the only non-nullable members, while
            // ICMS_SAIDA, ICMS_ENTRADA, TIMESTAMP, DATA_PARA_TRANSFERENCIA, DESC_UF and UF_GIA
            // stay null.
            UNIDADES_FEDERACAO unidades_federacao = new UNIDADES_FEDERACAO();
            // UF is the single key member, so a null passed for a fresh object equals the null
            // field and is left there without SetValidValue ever seeing it.
            unidades_federacao.UF = uF;
            unidades_federacao.INATIVO = iNATIVO;
            unidades_federacao.LX_STATUS_REGISTRO = lX_STATUS_REGISTRO;
            return unidades_federacao;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for property UF
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                // The guard keeps reassigning the same UF harmless on a tracked object; a
                // different value reaches ReportPropertyChanging for the key and is rejected there
                // when a context tracks this object.
                if (_UF != value)
                {
                    OnUFChanging(value);
                    ReportPropertyChanging("UF");
                    _UF = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("UF");
                    OnUFChanged();
                }
            }
        }
        private global::System.String _UF;
        partial void OnUFChanging(global::System.String value);
        partial void OnUFChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property ICMS_SAIDA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ICMS_SAIDA
        {
            get
            {
                return _ICMS_SAIDA;
            }
            set
            {
                OnICMS_SAIDAChanging(value);
                ReportPropertyChanging("ICMS_SAIDA");
                // ICMS_SAIDA keeps null and 0 as distinct states, and no range check is applied to
                // the decimal.
                _ICMS_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ICMS_SAIDA");
                OnICMS_SAIDAChanged();
            }
        }
        private Nullable<global::System.Decimal> _ICMS_SAIDA;
        partial void OnICMS_SAIDAChanging(Nullable<global::System.Decimal> value);
        partial void OnICMS_SAIDAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property ICMS_ENTRADA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> ICMS_ENTRADA
        {
            get
            {
                return _ICMS_ENTRADA;
            }
            set
            {
                OnICMS_ENTRADAChanging(value);
                ReportPropertyChanging("ICMS_ENTRADA");
                // ICMS_ENTRADA is kept independently of ICMS_SAIDA; nothing here ties the two
                // values together.
                _ICMS_ENTRADA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ICMS_ENTRADA");
                OnICMS_ENTRADAChanged();
            }
        }
        private Nullable<global::System.Decimal> _ICMS_ENTRADA;
        partial void OnICMS_ENTRADAChanging(Nullable<global::System.Decimal> value);
        partial void OnICMS_ENTRADAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property TIMESTAMP
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                // The getter returns the stored array through StructuralObject.GetValidValue
                // rather than returning the field directly, the accessor Entity Framework provides
                // for binary members.
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                OnTIMESTAMPChanging(value);
                ReportPropertyChanging("TIMESTAMP");
                // The true flag accepts null for TIMESTAMP, and with no equality check, every
                // assignment reports a change, even of an array holding the same bytes.
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
                OnTIMESTAMPChanged();
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        partial void OnTIMESTAMPChanging(global::System.Byte[] value);
        partial void OnTIMESTAMPChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                // DATA_PARA_TRANSFERENCIA is a Nullable<DateTime>, so a null is stored as is and
                // is distinct from DateTime.MinValue.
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
        /// No Metadoc comments were found for property DESC_UF
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DESC_UF
        {
            get
            {
                return _DESC_UF;
            }
            set
            {
                OnDESC_UFChanging(value);
                ReportPropertyChanging("DESC_UF");
                // DESC_UF is nullable, so the true flag lets SetValidValue store null or an empty
                // string unchanged.
                _DESC_UF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_UF");
                OnDESC_UFChanged();
            }
        }
        private global::System.String _DESC_UF;
        partial void OnDESC_UFChanging(global::System.String value);
        partial void OnDESC_UFChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property UF_GIA
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String UF_GIA
        {
            get
            {
                return _UF_GIA;
            }
            set
            {
                OnUF_GIAChanging(value);
                ReportPropertyChanging("UF_GIA");
                // UF_GIA is a nullable string set separately from UF; nothing here checks that the
                // two agree.
                _UF_GIA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UF_GIA");
                OnUF_GIAChanged();
            }
        }
        private global::System.String _UF_GIA;
        partial void OnUF_GIAChanging(global::System.String value);
        partial void OnUF_GIAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property INATIVO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INATIVO
        {
            get
            {
                return _INATIVO;
            }
            set
            {
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                // INATIVO is a required boolean: the factory stores what the caller passes, while
                // an object built with new keeps false until it is set.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property LX_STATUS_REGISTRO
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 LX_STATUS_REGISTRO
        {
            get
            {
                return _LX_STATUS_REGISTRO;
            }
            set
            {
                OnLX_STATUS_REGISTROChanging(value);
                ReportPropertyChanging("LX_STATUS_REGISTRO");
                // Any Int32 is accepted for LX_STATUS_REGISTRO; this setter enforces no set of
                // allowed values.
                _LX_STATUS_REGISTRO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_STATUS_REGISTRO");
                OnLX_STATUS_REGISTROChanged();
            }
        }
        private global::System.Int32 _LX_STATUS_REGISTRO;
        partial void OnLX_STATUS_REGISTROChanging(global::System.Int32 value);
        partial void OnLX_STATUS_REGISTROChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for property CADASTRO_CLI_FOR
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12582_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR
        {
            get
            {
                // Each of the six CADASTRO_CLI_FOR collections on this type reads a different
                // relationship, here XFK12582, so an object in this collection is related through
                // that association alone and need not appear in CADASTRO_CLI_FOR1 to
                // CADASTRO_CLI_FOR5.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK12582_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                // As with the other collection setters, null is ignored and a non-null collection
                // is installed through InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK12582_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property CADASTRO_CLI_FOR1
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12583_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR1
        {
            get
            {
                // Same target type and role name as CADASTRO_CLI_FOR, but through relationship
                // XFK12583; the numeric suffix on the property name only tells the six collections
                // apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK12583_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK12583_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property CADASTRO_CLI_FOR2
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12584_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR2
        {
            get
            {
                // Reads the CADASTRO_CLI_FOR end of XFK12584, a separate set of related objects
                // from the collections above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK12584_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK12584_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property CADASTRO_CLI_FOR3
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2247_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR3
        {
            get
            {
                // Reads the CADASTRO_CLI_FOR end of XFK2247; the string must match the
                // relationship named in the attribute above, qualified with PriviNia9502EDM.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK2247_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK2247_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property CADASTRO_CLI_FOR4
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2359_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR4
        {
            get
            {
                // Reads the CADASTRO_CLI_FOR end of XFK2359, again independent of the other five
                // collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK2359_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK2359_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property CADASTRO_CLI_FOR5
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK2421_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR")]
        public EntityCollection<CADASTRO_CLI_FOR> CADASTRO_CLI_FOR5
        {
            get
            {
                // Last of the six collections, reading XFK2421. Renaming any of these
                // relationships in the model means changing both the attribute and the string
                // passed here, since the RelationshipManager matches them by name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK2421_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CADASTRO_CLI_FOR>("PriviNia9502EDM.XFK2421_CADASTRO_CLI_FOR", "CADASTRO_CLI_FOR", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
