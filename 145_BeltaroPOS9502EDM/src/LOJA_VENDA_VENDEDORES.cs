/*
 * Holds one LOJA_VENDA_VENDEDORES row as an Entity Framework ObjectContext entity, keyed by the
 * five columns DATA_VENDA, TICKET, VENDEDOR, CODIGO_FILIAL and ID_VENDEDOR. The factory sets the
 * key columns plus the two required flags, and leaves CODIGO_CLIENTE_FK, COMISSAO, TIPO_VENDEDOR
 * and DATA_PARA_TRANSFERENCIA null. Every scalar setter follows one sequence: partial Changing
 * hook, ReportPropertyChanging, validation through StructuralObject.SetValidValue,
 * ReportPropertyChanged, then partial Changed hook. The navigation properties keep no fields; each
 * reads or writes the RelationshipManager end of one association to CLIENTES_VAREJO, LOJA_VENDA or
 * LOJA_VENDEDORES.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_VENDEDORES")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class LOJA_VENDA_VENDEDORES : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_VENDEDORES object.
        /// </summary>
        /// <param name="aUSENTE">Initial value of the AUSENTE property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="aCESSO_GERENCIAL">Initial value of the ACESSO_GERENCIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="vENDEDOR">Initial value of the VENDEDOR property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iD_VENDEDOR">Initial value of the ID_VENDEDOR property.</param>
        public static LOJA_VENDA_VENDEDORES CreateLOJA_VENDA_VENDEDORES(global::System.Boolean aUSENTE, global::System.DateTime dATA_VENDA, global::System.Boolean aCESSO_GERENCIAL, global::System.String tICKET, global::System.String vENDEDOR, global::System.String cODIGO_FILIAL, global::System.Int16 iD_VENDEDOR)
        {
            // Only the seven non-nullable columns are assigned. The three string arguments go
            // through setters that call SetValidValue(value, false), so a null tICKET, vENDEDOR or
            // cODIGO_FILIAL throws here. The returned object is not attached to any context and is
            // saved only after it is added to one.
            LOJA_VENDA_VENDEDORES loja_VENDA_VENDEDORES = new LOJA_VENDA_VENDEDORES();
            loja_VENDA_VENDEDORES.AUSENTE = aUSENTE;
            loja_VENDA_VENDEDORES.DATA_VENDA = dATA_VENDA;
            loja_VENDA_VENDEDORES.ACESSO_GERENCIAL = aCESSO_GERENCIAL;
            loja_VENDA_VENDEDORES.TICKET = tICKET;
            loja_VENDA_VENDEDORES.VENDEDOR = vENDEDOR;
            loja_VENDA_VENDEDORES.CODIGO_FILIAL = cODIGO_FILIAL;
            loja_VENDA_VENDEDORES.ID_VENDEDOR = iD_VENDEDOR;
            return loja_VENDA_VENDEDORES;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Required flag outside the key. Unlike the key setters, this setter has no equality
        /// check, so assigning the value it already holds still raises both change notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean AUSENTE
        {
            get
            {
                return _AUSENTE;
            }
            set
            {
                OnAUSENTEChanging(value);
                // ReportPropertyChanging runs before the field is written so change tracking can
                // capture the old value. ReportPropertyChanged runs after it to record the new
                // value and raise PropertyChanged, so these three steps must keep this order.
                ReportPropertyChanging("AUSENTE");
                _AUSENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUSENTE");
                OnAUSENTEChanged();
            }
        }
        private global::System.Boolean _AUSENTE;
        /// <summary>
        /// Partial methods with no body are dropped by the language along with their calls, so
        /// these hooks cost nothing unless given an implementation.
        /// </summary>
        partial void OnAUSENTEChanging(global::System.Boolean value);
        partial void OnAUSENTEChanged();
    
        /// <summary>
        /// Nullable string column; SetValidValue(value, true) accepts null, so clearing it is
        /// allowed, unlike the key strings.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_CLIENTE_FK
        {
            get
            {
                return _CODIGO_CLIENTE_FK;
            }
            set
            {
                OnCODIGO_CLIENTE_FKChanging(value);
                ReportPropertyChanging("CODIGO_CLIENTE_FK");
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FK");
                OnCODIGO_CLIENTE_FKChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FK;
        partial void OnCODIGO_CLIENTE_FKChanging(global::System.String value);
        partial void OnCODIGO_CLIENTE_FKChanged();
    
        /// <summary>
        /// Key member. Entity Framework refuses changes to the key of a tracked entity, so the
        /// equality guard makes assigning the current date a no-op instead of an error. For
        /// example, setting the same DateTime twice fires notifications only the first time.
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
        /// Required flag outside the key, handled like AUSENTE: no equality guard and no null case.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ACESSO_GERENCIAL
        {
            get
            {
                return _ACESSO_GERENCIAL;
            }
            set
            {
                OnACESSO_GERENCIALChanging(value);
                ReportPropertyChanging("ACESSO_GERENCIAL");
                _ACESSO_GERENCIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ACESSO_GERENCIAL");
                OnACESSO_GERENCIALChanged();
            }
        }
        private global::System.Boolean _ACESSO_GERENCIAL;
        partial void OnACESSO_GERENCIALChanging(global::System.Boolean value);
        partial void OnACESSO_GERENCIALChanged();
    
        /// <summary>
        /// Optional decimal; null leaves the column without a value, and SetValidValue passes any
        /// decimal through unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> COMISSAO
        {
            get
            {
                return _COMISSAO;
            }
            set
            {
                OnCOMISSAOChanging(value);
                ReportPropertyChanging("COMISSAO");
                _COMISSAO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("COMISSAO");
                OnCOMISSAOChanged();
            }
        }
        private Nullable<global::System.Decimal> _COMISSAO;
        partial void OnCOMISSAOChanging(Nullable<global::System.Decimal> value);
        partial void OnCOMISSAOChanged();
    
        /// <summary>
        /// Optional Int16, so any stored value lies between -32768 and 32767; null is also allowed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> TIPO_VENDEDOR
        {
            get
            {
                return _TIPO_VENDEDOR;
            }
            set
            {
                OnTIPO_VENDEDORChanging(value);
                ReportPropertyChanging("TIPO_VENDEDOR");
                _TIPO_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_VENDEDOR");
                OnTIPO_VENDEDORChanged();
            }
        }
        private Nullable<global::System.Int16> _TIPO_VENDEDOR;
        partial void OnTIPO_VENDEDORChanging(Nullable<global::System.Int16> value);
        partial void OnTIPO_VENDEDORChanged();
    
        /// <summary>
        /// Part of the composite key, so the same restriction on changing a tracked key applies.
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
                // String != compares values ordinally, so "A1" and "a1" count as different and the
                // setter runs.
                if (_TICKET != value)
                {
                    OnTICKETChanging(value);
                    ReportPropertyChanging("TICKET");
                    // False forbids null, so SetValidValue throws for a null ticket. Edge case: on
                    // an object built with the plain constructor, _TICKET starts null, so
                    // assigning null fails the guard above and silently does nothing.
                    _TICKET = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET");
                    OnTICKETChanged();
                }
            }
        }
        private global::System.String _TICKET;
        partial void OnTICKETChanging(global::System.String value);
        partial void OnTICKETChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String VENDEDOR
        {
            get
            {
                return _VENDEDOR;
            }
            set
            {
                // Same guard as TICKET: assigning the value already held skips hooks and
                // notifications entirely.
                if (_VENDEDOR != value)
                {
                    OnVENDEDORChanging(value);
                    ReportPropertyChanging("VENDEDOR");
                    _VENDEDOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VENDEDOR");
                    OnVENDEDORChanged();
                }
            }
        }
        private global::System.String _VENDEDOR;
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();
    
        /// <summary>
        /// Optional date; null is accepted and the setter has no equality guard.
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
                // Key string like TICKET and VENDEDOR; null is rejected once the value actually
                // changes.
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
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                // Int16 key; a caller narrowing an int must keep it in range, because an unchecked
                // cast of 40000 wraps to -25536 and would target a different key.
                if (_ID_VENDEDOR != value)
                {
                    OnID_VENDEDORChanging(value);
                    ReportPropertyChanging("ID_VENDEDOR");
                    _ID_VENDEDOR = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_VENDEDOR");
                    OnID_VENDEDORChanged();
                }
            }
        }
        private global::System.Int16 _ID_VENDEDOR;
        partial void OnID_VENDEDORChanging(global::System.Int16 value);
        partial void OnID_VENDEDORChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore drop this property from XML and SOAP output, while DataMember
        /// keeps it for DataContractSerializer. IsReference=true on the class lets that serializer
        /// write cycles between related entities.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO")]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Reads the reference end of the XFK13691 association each time, so the result
                // reflects the relationship state rather than a cached field; it is null when no
                // CLIENTES_VAREJO is associated.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO").Value;
            }
            // Assigning null through Value removes the association; assigning an entity replaces
            // any previous one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Browsable(false) hides this from property grids. The EntityReference gives access to
        /// Load and EntityKey for the related CLIENTES_VAREJO.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO");
            }
            set
            {
                // A null assignment is ignored, so the existing reference stays in place; to
                // remove the association, set CLIENTES_VAREJO to null instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13691_LOJA_VENDA_VENDEDORES", "CLIENTES_VAREJO", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to the LOJA_VENDA through the XFK12098 association; as with CLIENTES_VAREJO,
        /// it is excluded from XML and SOAP serialization but kept for data contracts.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA")]
        public LOJA_VENDA LOJA_VENDA
        {
            get
            {
                // Returns the current Value of the XFK12098 reference end, null when no LOJA_VENDA
                // is associated.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference for the XFK12098 association, hidden from designers like
        /// CLIENTES_VAREJOReference.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDA> LOJA_VENDAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA");
            }
            set
            {
                // Null is skipped here as well, so this setter can only supply a reference, never
                // clear one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA>("PriviNia9502EDM.XFK12098_LOJA_VENDA_VENDEDORES", "LOJA_VENDA", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to LOJA_VENDEDORES through the XFK12097 association, with the same
        /// serialization attributes as the other two navigations.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES")]
        public LOJA_VENDEDORES LOJA_VENDEDORES
        {
            get
            {
                // Reads the XFK12097 end on every call; null when no LOJA_VENDEDORES is
                // associated.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES").Value;
            }
            // Writing Value sets or, with null, removes the related LOJA_VENDEDORES.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// EntityReference for the XFK12097 association, hidden from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_VENDEDORES> LOJA_VENDEDORESReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES");
            }
            set
            {
                // A null value leaves the current reference untouched; only a non-null reference
                // is passed to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK12097_LOJA_VENDA_VENDEDORES", "LOJA_VENDEDORES", value);
                }
            }
        }

        #endregion
    }
}
