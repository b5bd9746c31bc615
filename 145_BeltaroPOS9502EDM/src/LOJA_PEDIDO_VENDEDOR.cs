/*
 * Maps one LOJA_PEDIDO_VENDEDOR row of the PriviNia9502EDM model onto an Entity Framework
 * EntityObject and relates it to CLIENTES_VAREJO, LOJA_VENDEDORES and LOJA_PEDIDO entities. Each
 * scalar property keeps its value in a private field and sends every write through one sequence:
 * partial Changing hook, ReportPropertyChanging, SetValidValue, ReportPropertyChanged, partial
 * Changed hook. Because of that sequence, the ObjectContext change tracker sees both the old and
 * the new value. The navigation properties have no fields of their own and read and write through
 * the RelationshipManager under named associations, while DataContract with IsReference=true lets
 * shared objects in the graph serialize once.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9502.EDM
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LOJA_PEDIDO_VENDEDOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LOJA_PEDIDO_VENDEDOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a detached instance with every non-nullable scalar filled in: the four key parts
        /// plus AUSENTE. TIPO_VENDEDOR, CODIGO_CLIENTE_FK and DATA_PARA_TRANSFERENCIA stay null and
        /// no related entity is set, so the caller assigns those before saving if they are needed.
        /// </summary>
        public static LOJA_PEDIDO_VENDEDOR CreateLOJA_PEDIDO_VENDEDOR(global::System.String vENDEDOR, global::System.Int16 iD_VENDEDOR, global::System.String cODIGO_FILIAL_ORIGEM, global::System.Boolean aUSENTE, global::System.Int32 pEDIDO)
        {
            LOJA_PEDIDO_VENDEDOR loja_pedido_vendedor = new LOJA_PEDIDO_VENDEDOR();
            // A fresh instance already holds null in _VENDEDOR, so passing null here makes the
            // setter's inequality check false and skips SetValidValue. The null is therefore not
            // rejected at this point. The same applies to cODIGO_FILIAL_ORIGEM.
            loja_pedido_vendedor.VENDEDOR = vENDEDOR;
            loja_pedido_vendedor.ID_VENDEDOR = iD_VENDEDOR;
            loja_pedido_vendedor.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            loja_pedido_vendedor.AUSENTE = aUSENTE;
            // A PEDIDO or ID_VENDEDOR of 0 is likewise skipped by the equality guard, because the
            // fields already default to 0, but the stored value ends up the same.
            loja_pedido_vendedor.PEDIDO = pEDIDO;
            return loja_pedido_vendedor;
        }
        /// <summary>
        /// First of four key parts, together with ID_VENDEDOR, CODIGO_FILIAL_ORIGEM and PEDIDO. Row
        /// identity needs all four, so one PEDIDO can appear in several rows that differ in the
        /// other parts.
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
                // Key setters compare first and do nothing on an equal value, so reassigning the
                // current key raises no notifications and does not mark the entity modified.
                if (_VENDEDOR != value)
                {
                    OnVENDEDORChanging(value);
                    // Must run before the field is written so the tracker can capture the original
                    // value; the field still holds the old value at this point.
                    ReportPropertyChanging("VENDEDOR");
                    // The false flag makes SetValidValue throw a ConstraintException on null,
                    // enforcing IsNullable=false on the client rather than waiting for the
                    // database.
                    _VENDEDOR = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("VENDEDOR");
                    OnVENDEDORChanged();
                }
            }
        }
        private global::System.String _VENDEDOR;
        /// <summary>
        /// Optional hooks that another part of this partial class may implement. The Changing hook
        /// receives the unvalidated new value while the field still holds the old one. Without an
        /// implementation the compiler removes both calls.
        /// </summary>
        partial void OnVENDEDORChanging(global::System.String value);
        partial void OnVENDEDORChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> TIPO_VENDEDOR
        {
            get
            {
                return _TIPO_VENDEDOR;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the same value still raises
                // Changing and Changed and, on a tracked entity, marks this property modified.
                OnTIPO_VENDEDORChanging(value);
                ReportPropertyChanging("TIPO_VENDEDOR");
                // The nullable overload lets null through, which leaves TIPO_VENDEDOR unset.
                _TIPO_VENDEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_VENDEDOR");
                OnTIPO_VENDEDORChanged();
            }
        }
        private Nullable<global::System.Int16> _TIPO_VENDEDOR;
        partial void OnTIPO_VENDEDORChanging(Nullable<global::System.Int16> value);
        partial void OnTIPO_VENDEDORChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int16 ID_VENDEDOR
        {
            get
            {
                return _ID_VENDEDOR;
            }
            set
            {
                // Same guard as VENDEDOR; the Int16 range limits this key part to -32768 through
                // 32767.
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

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    // Rejects null exactly as VENDEDOR does, except when the guard above already
                    // skipped the write.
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
        /// Required flag with no equality guard; a new instance starts at false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean AUSENTE
        {
            get
            {
                return _AUSENTE;
            }
            set
            {
                // Even writing false over false reports a change, so the factory's AUSENTE
                // assignment always fires notifications.
                OnAUSENTEChanging(value);
                ReportPropertyChanging("AUSENTE");
                _AUSENTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("AUSENTE");
                OnAUSENTEChanged();
            }
        }
        private global::System.Boolean _AUSENTE;
        partial void OnAUSENTEChanging(global::System.Boolean value);
        partial void OnAUSENTEChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 PEDIDO
        {
            get
            {
                return _PEDIDO;
            }
            set
            {
                // Int32 key part guarded like the other key setters; only a real change reaches
                // the tracker.
                if (_PEDIDO != value)
                {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private global::System.Int32 _PEDIDO;
        partial void OnPEDIDOChanging(global::System.Int32 value);
        partial void OnPEDIDOChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                // The true flag accepts null, matching IsNullable=true, so clearing this property
                // is allowed and is reported as a change.
                _CODIGO_CLIENTE_FK = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_CLIENTE_FK");
                OnCODIGO_CLIENTE_FKChanged();
            }
        }
        private global::System.String _CODIGO_CLIENTE_FK;
        partial void OnCODIGO_CLIENTE_FKChanging(global::System.String value);
        partial void OnCODIGO_CLIENTE_FKChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                // The nullable DateTime is stored as given; null means no date is set.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        /// <summary>
        /// XmlIgnore and SoapIgnore keep XmlSerializer and SOAP formatting out of the related
        /// graph. Only the DataContract serializer carries these references, through the Reference
        /// property below.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13707_LOJA_PEDIDO_VENDEDOR", "CLIENTES_VAREJO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public CLIENTES_VAREJO CLIENTES_VAREJO
        {
            get
            {
                // Returns the Value of the shared EntityReference, which is null when no
                // CLIENTES_VAREJO is currently associated with this instance.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13707_LOJA_PEDIDO_VENDEDOR", "CLIENTES_VAREJO").Value;
            }
            // Assigning through Value lets the relationship manager record the new association;
            // assigning null removes the current one.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13707_LOJA_PEDIDO_VENDEDOR", "CLIENTES_VAREJO").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for example to call Load or read its EntityKey.
        /// Browsable(false) hides it from property grids and designers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<CLIENTES_VAREJO> CLIENTES_VAREJOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13707_LOJA_PEDIDO_VENDEDOR", "CLIENTES_VAREJO");
            }
            set
            {
                // A null assignment is ignored instead of clearing the association. The setter
                // exists so DataContract deserialization can hand back a reference object and have
                // it bound to this entity.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CLIENTES_VAREJO>("PriviNia9502EDM.XFK13707_LOJA_PEDIDO_VENDEDOR", "CLIENTES_VAREJO", value);
                }
            }
        }

        /// <summary>
        /// Same pattern as CLIENTES_VAREJO, under a different association name; the getter yields
        /// null when no seller entity is associated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_VENDEDORES")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public LOJA_VENDEDORES LOJA_VENDEDORES
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_VENDEDORES").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_VENDEDORES").Value = value;
            }
        }
        /// <summary>
        /// Reference form of LOJA_VENDEDORES; a serialized entity restores its seller link through
        /// this property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_VENDEDORES> LOJA_VENDEDORESReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_VENDEDORES");
            }
            set
            {
                // Null is ignored here too, so clearing the seller must go through LOJA_VENDEDORES
                // instead.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDEDORES>("PriviNia9502EDM.XFK13706_LOJA_PEDIDO_VENDEDOR", "LOJA_VENDEDORES", value);
                }
            }
        }

        /// <summary>
        /// Navigation to the owning LOJA_PEDIDO under its own association; assigning null detaches
        /// that link.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9502EDM", "XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public LOJA_PEDIDO LOJA_PEDIDO
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO").Value = value;
            }
        }
        /// <summary>
        /// Reference form of LOJA_PEDIDO for explicit loading or key access, hidden from designers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<LOJA_PEDIDO> LOJA_PEDIDOReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO");
            }
            set
            {
                // As with the other references, only a non-null value is handed to
                // InitializeRelatedReference; null leaves the current binding unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_PEDIDO>("PriviNia9502EDM.XFK13700_LOJA_PEDIDO_VENDEDOR", "LOJA_PEDIDO", value);
                }
            }
        }
    }
}
