/*
 * Holds one LOJA_COMPRA record of the BeltaroERPModel conceptual model as an Entity Framework
 * EntityObject, so an ObjectContext can materialize it, track its changes and save it. Each scalar
 * property keeps its value in a private backing field. Each assignment goes through the same
 * sequence: a partial Changing hook, ReportPropertyChanging, StructuralObject.SetValidValue,
 * ReportPropertyChanged, then a partial Changed hook. CreateLOJA_COMPRA fills the three
 * non-nullable properties, PEDIDO, EMISSAO and STATUS_COMPRA, in one call. Related rows are not
 * held in fields. The navigation properties ask the RelationshipManager for one collection of
 * LOJA_COMPRA_PRODUTO and two separate references to LOJAS_VAREJO, each found by its own
 * relationship name.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9508.EDM
{
    #region Classes

    /// <summary>
    /// No Metadoc comments were found for type 'BeltaroERPModel.LOJA_COMPRA'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_COMPRA")]
    [global::System.Serializable()]
    public partial class LOJA_COMPRA : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_COMPRA object.
        /// </summary>
        /// <param name="pEDIDO">Initial value of PEDIDO.</param>
        /// <param name="eMISSAO">Initial value of EMISSAO.</param>
        /// <param name="sTATUS_COMPRA">Initial value of STATUS_COMPRA.</param>
        public static LOJA_COMPRA CreateLOJA_COMPRA(global::System.String pEDIDO, global::System.DateTime eMISSAO, global::System.String sTATUS_COMPRA)
        {
            // The instance starts detached from any context, so the assignments below raise the
            // property notifications but no state manager records them as modifications. Tracking
            // only begins once the object is added to or attached to a context.
            LOJA_COMPRA lOJA_COMPRA = new LOJA_COMPRA();
            // Goes through the PEDIDO setter, so a null key makes SetValidValue throw here, before
            // the object is returned. A null STATUS_COMPRA two lines below throws the same way.
            // EMISSAO is a non-nullable DateTime, so it has no null case at all.
            lOJA_COMPRA.PEDIDO = pEDIDO;
            lOJA_COMPRA.EMISSAO = eMISSAO;
            lOJA_COMPRA.STATUS_COMPRA = sTATUS_COMPRA;
            // Every property the factory does not set keeps its default: null for each Nullable
            // and optional string field, and no related entities in any navigation property.
            return lOJA_COMPRA;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for property PEDIDO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PEDIDO
        {
            // Returns the backing field directly. On an instance created with new rather than the
            // factory, this is null until the setter runs.
            get
            {
                return _PEDIDO;
            }
            set
            {
                // Only a different value goes through the notification sequence, so assigning the
                // key it already holds returns at once. The comparison is ordinal string equality:
                // changing "A1" to "a1" counts as a change and runs every step below.
                if (_PEDIDO != value)
                {
                    // The hook receives the proposed value while _PEDIDO still holds the old one.
                    // A partial implementation can compare the two or reject the change by
                    // throwing, before anything is reported.
                    OnPEDIDOChanging(value);
                    // Must run before the field is written. On an attached entity, the state
                    // manager reads the current value at this point to keep it as the original,
                    // and for a key property it can refuse the change with an exception, which
                    // leaves the field untouched.
                    ReportPropertyChanging("PEDIDO");
                    // The false argument makes the value required: a null key makes SetValidValue
                    // throw, and _PEDIDO keeps its previous value. A non-null string is stored as
                    // passed.
                    _PEDIDO = StructuralObject.SetValidValue(value, false);
                    // Raised only after the field holds the new value, so PropertyChanged
                    // listeners and the state manager see the updated PEDIDO rather than the old
                    // one.
                    ReportPropertyChanged("PEDIDO");
                    // Runs last, after both notifications, so an implementation sees the committed
                    // value. If no other part of this partial class implements the method, the
                    // call does nothing.
                    OnPEDIDOChanged();
                }
            }
        }
        /// <summary>
        /// Holds the entity key. In this code it is written only through the PEDIDO setter, which
        /// the factory also uses.
        /// </summary>
        private global::System.String _PEDIDO;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when PEDIDO is changed.
        /// </summary>
        partial void OnPEDIDOChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when PEDIDO has been changed.
        /// </summary>
        partial void OnPEDIDOChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property PEDIDO_FORNECEDOR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PEDIDO_FORNECEDOR
        {
            get
            {
                return _PEDIDO_FORNECEDOR;
            }
            set
            {
                // Unlike the key, this setter has no equality check. Assigning the value it
                // already holds still runs both hooks and both notifications.
                OnPEDIDO_FORNECEDORChanging(value);
                ReportPropertyChanging("PEDIDO_FORNECEDOR");
                // The true argument lets null pass, which matches IsNullable=true in the
                // property's EdmScalarProperty attribute. Null and non-null strings are both
                // stored unchanged.
                _PEDIDO_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PEDIDO_FORNECEDOR");
                OnPEDIDO_FORNECEDORChanged();
            }
        }
        private global::System.String _PEDIDO_FORNECEDOR;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when PEDIDO_FORNECEDOR is changed.
        /// </summary>
        partial void OnPEDIDO_FORNECEDORChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when PEDIDO_FORNECEDOR has been changed.
        /// </summary>
        partial void OnPEDIDO_FORNECEDORChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property CONFIRMACAO_FORNECEDOR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> CONFIRMACAO_FORNECEDOR
        {
            // Returns null when no value has been set. Callers should check HasValue or use
            // GetValueOrDefault before treating the result as a date.
            get
            {
                return _CONFIRMACAO_FORNECEDOR;
            }
            set
            {
                OnCONFIRMACAO_FORNECEDORChanging(value);
                ReportPropertyChanging("CONFIRMACAO_FORNECEDOR");
                // This Nullable<DateTime> overload of SetValidValue takes no nullability flag, so
                // null is accepted here and clears the stored date.
                _CONFIRMACAO_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CONFIRMACAO_FORNECEDOR");
                OnCONFIRMACAO_FORNECEDORChanged();
            }
        }
        private Nullable<global::System.DateTime> _CONFIRMACAO_FORNECEDOR;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when CONFIRMACAO_FORNECEDOR is changed.
        /// </summary>
        partial void OnCONFIRMACAO_FORNECEDORChanging(Nullable<global::System.DateTime> value);
    
        /// <summary>
        /// Occurs when CONFIRMACAO_FORNECEDOR has been changed.
        /// </summary>
        partial void OnCONFIRMACAO_FORNECEDORChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property EMISSAO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime EMISSAO
        {
            // Being a non-nullable DateTime, this returns DateTime.MinValue on an instance built
            // with new until EMISSAO is assigned, and never returns null.
            get
            {
                return _EMISSAO;
            }
            set
            {
                // There is neither an equality guard nor a null case: every assignment, including
                // default(DateTime), runs the full notification sequence.
                OnEMISSAOChanging(value);
                ReportPropertyChanging("EMISSAO");
                // SetValidValue has nothing to reject for a plain DateTime, so the value passed in
                // is stored as given.
                _EMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMISSAO");
                OnEMISSAOChanged();
            }
        }
        private global::System.DateTime _EMISSAO;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when EMISSAO is changed.
        /// </summary>
        partial void OnEMISSAOChanging(global::System.DateTime value);
    
        /// <summary>
        /// Occurs when EMISSAO has been changed.
        /// </summary>
        partial void OnEMISSAOChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property QTDE_ORIGINAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_ORIGINAL
        {
            get
            {
                // Null means no quantity has been recorded, which is different from 0m. Code that
                // adds or compares quantities has to handle both cases.
                return _QTDE_ORIGINAL;
            }
            set
            {
                // This setter checks no range and no relation to other properties: a negative
                // decimal is stored as given, and QTDE_ENTREGUE and QTDE_ENTREGAR are neither read
                // nor recalculated here.
                OnQTDE_ORIGINALChanging(value);
                ReportPropertyChanging("QTDE_ORIGINAL");
                _QTDE_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ORIGINAL");
                OnQTDE_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ORIGINAL;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when QTDE_ORIGINAL is changed.
        /// </summary>
        partial void OnQTDE_ORIGINALChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when QTDE_ORIGINAL has been changed.
        /// </summary>
        partial void OnQTDE_ORIGINALChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property QTDE_ENTREGUE.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_ENTREGUE
        {
            get
            {
                return _QTDE_ENTREGUE;
            }
            set
            {
                // Changing this quantity does not touch QTDE_ORIGINAL or QTDE_ENTREGAR. Any rule
                // tying the quantity properties together would have to live in the partial hooks
                // or in the calling code.
                OnQTDE_ENTREGUEChanging(value);
                ReportPropertyChanging("QTDE_ENTREGUE");
                // The Nullable<decimal> overload accepts null, so assigning null clears the stored
                // quantity rather than setting it to zero.
                _QTDE_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGUE");
                OnQTDE_ENTREGUEChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ENTREGUE;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when QTDE_ENTREGUE is changed.
        /// </summary>
        partial void OnQTDE_ENTREGUEChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when QTDE_ENTREGUE has been changed.
        /// </summary>
        partial void OnQTDE_ENTREGUEChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property QTDE_ENTREGAR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_ENTREGAR
        {
            get
            {
                return _QTDE_ENTREGAR;
            }
            set
            {
                // As with the other quantity setters, the value is stored without a sign or range
                // check, and no other property is updated in response.
                OnQTDE_ENTREGARChanging(value);
                ReportPropertyChanging("QTDE_ENTREGAR");
                _QTDE_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_ENTREGAR");
                OnQTDE_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _QTDE_ENTREGAR;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when QTDE_ENTREGAR is changed.
        /// </summary>
        partial void OnQTDE_ENTREGARChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when QTDE_ENTREGAR has been changed.
        /// </summary>
        partial void OnQTDE_ENTREGARChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property VALOR_ORIGINAL.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_ORIGINAL
        {
            get
            {
                return _VALOR_ORIGINAL;
            }
            set
            {
                // No amount is derived from the quantity properties: VALOR_ORIGINAL is stored
                // exactly as assigned, and a change to any QTDE property leaves it untouched.
                OnVALOR_ORIGINALChanging(value);
                ReportPropertyChanging("VALOR_ORIGINAL");
                _VALOR_ORIGINAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ORIGINAL");
                OnVALOR_ORIGINALChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ORIGINAL;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when VALOR_ORIGINAL is changed.
        /// </summary>
        partial void OnVALOR_ORIGINALChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when VALOR_ORIGINAL has been changed.
        /// </summary>
        partial void OnVALOR_ORIGINALChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property VALOR_ENTREGUE.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_ENTREGUE
        {
            get
            {
                return _VALOR_ENTREGUE;
            }
            set
            {
                // Independent of VALOR_ORIGINAL and VALOR_ENTREGAR. Setting one value property
                // never recalculates another, so callers that keep them consistent must set each
                // one themselves.
                OnVALOR_ENTREGUEChanging(value);
                ReportPropertyChanging("VALOR_ENTREGUE");
                _VALOR_ENTREGUE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGUE");
                OnVALOR_ENTREGUEChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENTREGUE;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when VALOR_ENTREGUE is changed.
        /// </summary>
        partial void OnVALOR_ENTREGUEChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when VALOR_ENTREGUE has been changed.
        /// </summary>
        partial void OnVALOR_ENTREGUEChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property VALOR_ENTREGAR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR_ENTREGAR
        {
            get
            {
                return _VALOR_ENTREGAR;
            }
            set
            {
                // Null clears the amount, and any decimal, including a negative one, is stored
                // unchanged, because the Nullable<decimal> overload of SetValidValue performs no
                // check.
                OnVALOR_ENTREGARChanging(value);
                ReportPropertyChanging("VALOR_ENTREGAR");
                _VALOR_ENTREGAR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR_ENTREGAR");
                OnVALOR_ENTREGARChanged();
            }
        }
        private Nullable<global::System.Decimal> _VALOR_ENTREGAR;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when VALOR_ENTREGAR is changed.
        /// </summary>
        partial void OnVALOR_ENTREGARChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when VALOR_ENTREGAR has been changed.
        /// </summary>
        partial void OnVALOR_ENTREGARChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property DESCONTO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> DESCONTO
        {
            get
            {
                return _DESCONTO;
            }
            set
            {
                // The amount is stored as given, with no sign check, so both 10m and -10m pass.
                // Nothing in this class applies it to the value properties.
                OnDESCONTOChanging(value);
                ReportPropertyChanging("DESCONTO");
                _DESCONTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DESCONTO");
                OnDESCONTOChanged();
            }
        }
        private Nullable<global::System.Decimal> _DESCONTO;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when DESCONTO is changed.
        /// </summary>
        partial void OnDESCONTOChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when DESCONTO has been changed.
        /// </summary>
        partial void OnDESCONTOChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property ENCARGO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> ENCARGO
        {
            get
            {
                return _ENCARGO;
            }
            set
            {
                // Like DESCONTO, this is a free-standing nullable decimal. It is not added to or
                // checked against any other amount in this class.
                OnENCARGOChanging(value);
                ReportPropertyChanging("ENCARGO");
                _ENCARGO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENCARGO");
                OnENCARGOChanged();
            }
        }
        private Nullable<global::System.Decimal> _ENCARGO;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when ENCARGO is changed.
        /// </summary>
        partial void OnENCARGOChanging(Nullable<global::System.Decimal> value);
    
        /// <summary>
        /// Occurs when ENCARGO has been changed.
        /// </summary>
        partial void OnENCARGOChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA.
        /// </summary>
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
                // Nullable, so null clears the date. This setter does not compare it with EMISSAO
                // or CONFIRMACAO_FORNECEDOR.
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when DATA_PARA_TRANSFERENCIA is changed.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
    
        /// <summary>
        /// Occurs when DATA_PARA_TRANSFERENCIA has been changed.
        /// </summary>
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property STATUS_COMPRA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_COMPRA
        {
            get
            {
                return _STATUS_COMPRA;
            }
            set
            {
                // Required like PEDIDO but not part of the key, and unlike PEDIDO it has no
                // equality guard. Assigning the current status again still raises both
                // notifications.
                OnSTATUS_COMPRAChanging(value);
                ReportPropertyChanging("STATUS_COMPRA");
                // The false argument makes SetValidValue throw for null, and the old status stays
                // in place. No length, format or allowed-value check is made here, so any non-null
                // string is stored.
                _STATUS_COMPRA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("STATUS_COMPRA");
                OnSTATUS_COMPRAChanged();
            }
        }
        private global::System.String _STATUS_COMPRA;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when STATUS_COMPRA is changed.
        /// </summary>
        partial void OnSTATUS_COMPRAChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when STATUS_COMPRA has been changed.
        /// </summary>
        partial void OnSTATUS_COMPRAChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property QTDE_PARCELAS.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> QTDE_PARCELAS
        {
            get
            {
                // Returns null when no count has been stored. A stored value always lies between 0
                // and 255, because the backing type is Byte.
                return _QTDE_PARCELAS;
            }
            set
            {
                OnQTDE_PARCELASChanging(value);
                ReportPropertyChanging("QTDE_PARCELAS");
                // Callers holding an int must cast it to byte first, and an unchecked cast wraps:
                // 300 becomes 44 (300 - 256), which would be stored without complaint here.
                _QTDE_PARCELAS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_PARCELAS");
                OnQTDE_PARCELASChanged();
            }
        }
        private Nullable<global::System.Byte> _QTDE_PARCELAS;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when QTDE_PARCELAS is changed.
        /// </summary>
        partial void OnQTDE_PARCELASChanging(Nullable<global::System.Byte> value);
    
        /// <summary>
        /// Occurs when QTDE_PARCELAS has been changed.
        /// </summary>
        partial void OnQTDE_PARCELASChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL_ENTREGA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_ENTREGA
        {
            get
            {
                return _CODIGO_FILIAL_ENTREGA;
            }
            set
            {
                // A plain nullable string: the value is stored exactly as passed, with no
                // trimming, padding or length check in this setter.
                OnCODIGO_FILIAL_ENTREGAChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_ENTREGA");
                _CODIGO_FILIAL_ENTREGA = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_ENTREGA");
                OnCODIGO_FILIAL_ENTREGAChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_ENTREGA;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when CODIGO_FILIAL_ENTREGA is changed.
        /// </summary>
        partial void OnCODIGO_FILIAL_ENTREGAChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when CODIGO_FILIAL_ENTREGA has been changed.
        /// </summary>
        partial void OnCODIGO_FILIAL_ENTREGAChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_CLIENTE_FORNECEDOR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FORNECEDOR
        {
            get
            {
                return _CODIGO_CLIENTE_FORNECEDOR;
            }
            set
            {
                // Same handling as the other optional codes: null is accepted, because the true
                // argument below marks the property as nullable, and any other string is kept
                // unchanged.
                OnCODIGO_CLIENTE_FORNECEDORChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FORNECEDOR");
                _CODIGO_CLIENTE_FORNECEDOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FORNECEDOR");
                OnCODIGO_CLIENTE_FORNECEDORChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FORNECEDOR;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when CODIGO_CLIENTE_FORNECEDOR is changed.
        /// </summary>
        partial void OnCODIGO_CLIENTE_FORNECEDORChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when CODIGO_CLIENTE_FORNECEDOR has been changed.
        /// </summary>
        partial void OnCODIGO_CLIENTE_FORNECEDORChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property CODIGO_FILIAL_FRANQUEADOR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL_FRANQUEADOR
        {
            get
            {
                return _CODIGO_FILIAL_FRANQUEADOR;
            }
            set
            {
                // Nullable, so assigning null clears the code. Like every non-key setter, it runs
                // both hooks and notifications even when the value is unchanged.
                OnCODIGO_FILIAL_FRANQUEADORChanging(value);
                ReportPropertyChanging("CODIGO_FILIAL_FRANQUEADOR");
                _CODIGO_FILIAL_FRANQUEADOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_FILIAL_FRANQUEADOR");
                OnCODIGO_FILIAL_FRANQUEADORChanged();
            }
        }
        private global::System.String _CODIGO_FILIAL_FRANQUEADOR;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when CODIGO_FILIAL_FRANQUEADOR is changed.
        /// </summary>
        partial void OnCODIGO_FILIAL_FRANQUEADORChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when CODIGO_FILIAL_FRANQUEADOR has been changed.
        /// </summary>
        partial void OnCODIGO_FILIAL_FRANQUEADORChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property COD_CLIFOR.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COD_CLIFOR
        {
            get
            {
                return _COD_CLIFOR;
            }
            set
            {
                // Stored as given, with null allowed. This setter does not compare COD_CLIFOR with
                // CODIGO_CLIENTE_FORNECEDOR, so the two can hold different values.
                OnCOD_CLIFORChanging(value);
                ReportPropertyChanging("COD_CLIFOR");
                _COD_CLIFOR = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_CLIFOR");
                OnCOD_CLIFORChanged();
            }
        }
        private global::System.String _COD_CLIFOR;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when COD_CLIFOR is changed.
        /// </summary>
        partial void OnCOD_CLIFORChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when COD_CLIFOR has been changed.
        /// </summary>
        partial void OnCOD_CLIFORChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property DESC_COND_PGTO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_COND_PGTO
        {
            get
            {
                return _DESC_COND_PGTO;
            }
            set
            {
                // A free-text nullable string. Null and non-null values pass through SetValidValue
                // unchanged.
                OnDESC_COND_PGTOChanging(value);
                ReportPropertyChanging("DESC_COND_PGTO");
                _DESC_COND_PGTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_COND_PGTO");
                OnDESC_COND_PGTOChanged();
            }
        }
        private global::System.String _DESC_COND_PGTO;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when DESC_COND_PGTO is changed.
        /// </summary>
        partial void OnDESC_COND_PGTOChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when DESC_COND_PGTO has been changed.
        /// </summary>
        partial void OnDESC_COND_PGTOChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property DESC_PAGAMENTO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_PAGAMENTO
        {
            get
            {
                return _DESC_PAGAMENTO;
            }
            set
            {
                // Same sequence as DESC_COND_PGTO: the hook sees the proposed text before the
                // field changes, and the Changed hook runs after the notification.
                OnDESC_PAGAMENTOChanging(value);
                ReportPropertyChanging("DESC_PAGAMENTO");
                _DESC_PAGAMENTO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DESC_PAGAMENTO");
                OnDESC_PAGAMENTOChanged();
            }
        }
        private global::System.String _DESC_PAGAMENTO;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when DESC_PAGAMENTO is changed.
        /// </summary>
        partial void OnDESC_PAGAMENTOChanging(global::System.String value);
    
        /// <summary>
        /// Occurs when DESC_PAGAMENTO has been changed.
        /// </summary>
        partial void OnDESC_PAGAMENTOChanged();
        #endregion
    	
        /// <summary>
        /// No Metadoc comments were found for property LX_TIPO_COMPRA.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Byte> LX_TIPO_COMPRA
        {
            get
            {
                // Returns null when unset. Otherwise the result is a Byte between 0 and 255; this
                // class assigns no meaning to any particular value.
                return _LX_TIPO_COMPRA;
            }
            set
            {
                // Any byte value is accepted, since the Nullable<byte> overload of SetValidValue
                // performs no range check. Larger numbers must be narrowed by the caller, and an
                // unchecked cast wraps them.
                OnLX_TIPO_COMPRAChanging(value);
                ReportPropertyChanging("LX_TIPO_COMPRA");
                _LX_TIPO_COMPRA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LX_TIPO_COMPRA");
                OnLX_TIPO_COMPRAChanged();
            }
        }
        private Nullable<global::System.Byte> _LX_TIPO_COMPRA;
        #region LOJA_COMPRAChangedProperty
        /// <summary>
        /// Occurs when LX_TIPO_COMPRA is changed.
        /// </summary>
        partial void OnLX_TIPO_COMPRAChanging(Nullable<global::System.Byte> value);
    
        /// <summary>
        /// Occurs when LX_TIPO_COMPRA has been changed.
        /// </summary>
        partial void OnLX_TIPO_COMPRAChanged();
        #endregion

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadoc comments were found for property LOJA_COMPRA_PRODUTO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA_PRODUTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<global::Beltaro.POS9508.EDM.LOJA_COMPRA_PRODUTO> LOJA_COMPRA_PRODUTO
        {
            get
            {
                // Queries the RelationshipManager on each read instead of caching in a field. The
                // manager keeps one related end per relationship and role, so repeated reads refer
                // to the same tracked EntityCollection, empty until rows are loaded or added.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<global::Beltaro.POS9508.EDM.LOJA_COMPRA_PRODUTO>("BeltaroERPModel.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA_PRODUTO");
            }
            set
            {
                // Null is ignored, so a serializer that writes null leaves the current collection
                // in place. A non-null collection is handed to InitializeRelatedCollection, which
                // connects it to this entity under XFK14150_LOJA_COMPRA_PRODUTO.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<global::Beltaro.POS9508.EDM.LOJA_COMPRA_PRODUTO>("BeltaroERPModel.XFK14150_LOJA_COMPRA_PRODUTO", "LOJA_COMPRA_PRODUTO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJO.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK14169_LOJA_COMPRA", "LOJAS_VAREJO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9508.EDM.LOJAS_VAREJO LOJAS_VAREJO
        {
            get
            {
                // Returns null both when no LOJAS_VAREJO is related and when the related one has
                // not been loaded. Reading it does not load anything unless the context has lazy
                // loading turned on.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14169_LOJA_COMPRA", "LOJAS_VAREJO").Value;
            }
            // Sets or replaces the related LOJAS_VAREJO for the XFK14169_LOJA_COMPRA relationship
            // only. Assigning null removes that relationship, and LOJAS_VAREJO1 is not affected.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14169_LOJA_COMPRA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJOReference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO> LOJAS_VAREJOReference
        {
            get
            {
                // Exposes the EntityReference itself rather than its Value, giving callers Load
                // and IsLoaded for XFK14169_LOJA_COMPRA. Browsable(false) keeps it out of designer
                // property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14169_LOJA_COMPRA", "LOJAS_VAREJO");
            }
            set
            {
                // As with the collection setter, null is ignored. A non-null reference is attached
                // through InitializeRelatedReference, so a deserialized reference is bound to this
                // entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14169_LOJA_COMPRA", "LOJAS_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJO1.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK14846_LOJA_COMPRA", "LOJAS_VAREJO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::Beltaro.POS9508.EDM.LOJAS_VAREJO LOJAS_VAREJO1
        {
            get
            {
                // Same target type as LOJAS_VAREJO, but reached through XFK14846_LOJA_COMPRA, so
                // the two properties can point to different LOJAS_VAREJO rows. Loading or reading
                // one never fills the other.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14846_LOJA_COMPRA", "LOJAS_VAREJO").Value;
            }
            // Writes only the XFK14846_LOJA_COMPRA end. Assigning the same LOJAS_VAREJO instance
            // to both properties creates two separate relationships, and clearing one leaves the
            // other in place.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14846_LOJA_COMPRA", "LOJAS_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// No Metadoc comments were found for property LOJAS_VAREJO1Reference.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO> LOJAS_VAREJO1Reference
        {
            get
            {
                // Returns the EntityReference for XFK14846_LOJA_COMPRA, so explicit loading of the
                // second LOJAS_VAREJO has to go through this property, not LOJAS_VAREJOReference.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14846_LOJA_COMPRA", "LOJAS_VAREJO");
            }
            set
            {
                // Null is skipped, so setting this property to null does not detach the second
                // reference. Only a non-null EntityReference is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<global::Beltaro.POS9508.EDM.LOJAS_VAREJO>("BeltaroERPModel.XFK14846_LOJA_COMPRA", "LOJAS_VAREJO", value);
                }
            }
        }

        #endregion
    }

    #endregion
    
}
