/*
 * Maps one row of the LOJA_VENDA_TROCA_ORIGEM entity of the PriviNia9502EDM model onto an Entity
 * Framework EntityObject with eight key columns and two links to related entities. Callers build a
 * new instance through the static factory, which assigns every key property through its setter and
 * leaves the nullable DATA_PARA_TRANSFERENCIA null. Each scalar setter runs the same sequence: the
 * partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed hook. Change
 * tracking therefore sees every assignment that passes the equality guard. The two navigation
 * properties keep no field of their own; they read and write through the relationship manager by
 * relationship name and role name, so the related objects live in state the base class owns.
 * DataContract with IsReference set lets cycles through those links serialize as shared references
 * rather than repeated copies.
 */
namespace Beltaro.POS9502.EDM
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityType(NamespaceName="PriviNia9502EDM", Name="LOJA_VENDA_TROCA_ORIGEM")]
    public partial class LOJA_VENDA_TROCA_ORIGEM : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new LOJA_VENDA_TROCA_ORIGEM object.
        /// </summary>
        /// <param name="cODIGO_FILIAL_ORIGEM">Initial value of the CODIGO_FILIAL_ORIGEM property.</param>
        /// <param name="dATA_VENDA">Initial value of the DATA_VENDA property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="tICKET">Initial value of the TICKET property.</param>
        /// <param name="dATA_VENDA_ORIGEM">Initial value of the DATA_VENDA_ORIGEM property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="tICKET_ORIGEM">Initial value of the TICKET_ORIGEM property.</param>
        /// <param name="iTEM_ORIGEM">Initial value of the ITEM_ORIGEM property.</param>
        public static LOJA_VENDA_TROCA_ORIGEM CreateLOJA_VENDA_TROCA_ORIGEM(string cODIGO_FILIAL_ORIGEM, global::System.DateTime dATA_VENDA, string cODIGO_FILIAL, string tICKET, global::System.DateTime dATA_VENDA_ORIGEM, string iTEM, string tICKET_ORIGEM, string iTEM_ORIGEM)
        {
            // Every argument goes through its property setter, not the backing field, so a null
            // string is rejected by SetValidValue and the partial hooks run. A DateTime equal to
            // DateTime.MinValue, the field's default, is skipped by the setter's guard but ends up
            // stored all the same.
            LOJA_VENDA_TROCA_ORIGEM lOJA_VENDA_TROCA_ORIGEM = new LOJA_VENDA_TROCA_ORIGEM();
            lOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL_ORIGEM = cODIGO_FILIAL_ORIGEM;
            lOJA_VENDA_TROCA_ORIGEM.DATA_VENDA = dATA_VENDA;
            lOJA_VENDA_TROCA_ORIGEM.CODIGO_FILIAL = cODIGO_FILIAL;
            lOJA_VENDA_TROCA_ORIGEM.TICKET = tICKET;
            lOJA_VENDA_TROCA_ORIGEM.DATA_VENDA_ORIGEM = dATA_VENDA_ORIGEM;
            lOJA_VENDA_TROCA_ORIGEM.ITEM = iTEM;
            lOJA_VENDA_TROCA_ORIGEM.TICKET_ORIGEM = tICKET_ORIGEM;
            lOJA_VENDA_TROCA_ORIGEM.ITEM_ORIGEM = iTEM_ORIGEM;
            return lOJA_VENDA_TROCA_ORIGEM;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// Part of the eight-column entity key and non-nullable. The setter passes false to
        /// SetValidValue, so assigning null raises a ConstraintException instead of storing it,
        /// after the Changing hook and ReportPropertyChanging have already run.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL_ORIGEM
        {
            get
            {
                return _CODIGO_FILIAL_ORIGEM;
            }
            set
            {
                // The equality guard makes reassigning the current value a no-op: neither the
                // partial hooks nor the change reports run, so an unchanged key is never reported
                // as changing.
                if (_CODIGO_FILIAL_ORIGEM != value)
                {
                    // Hooks and reports bracket the assignment in this order, so the Changing side
                    // still sees the old value in the field and the Changed side sees the new one.
                    OnCODIGO_FILIAL_ORIGEMChanging(value);
                    ReportPropertyChanging("CODIGO_FILIAL_ORIGEM");
                    _CODIGO_FILIAL_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL_ORIGEM");
                    OnCODIGO_FILIAL_ORIGEMChanged();
                }
            }
        }
        /// <summary>
        /// Backing store read by the getter; writing it directly would bypass both validation and
        /// change reporting.
        /// </summary>
        private string _CODIGO_FILIAL_ORIGEM;
        /// <summary>
        /// Declared without a body; unless another part of this partial class implements these
        /// hooks, the calls in the setter do nothing.
        /// </summary>
        partial void OnCODIGO_FILIAL_ORIGEMChanging(string value);
        partial void OnCODIGO_FILIAL_ORIGEMChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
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
                    // The DateTime overload of SetValidValue takes no nullability flag, since a
                    // DateTime value cannot be null.
                    _DATA_VENDA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA");
                    OnDATA_VENDAChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA;
        partial void OnDATA_VENDAChanging(global::System.DateTime value);
        partial void OnDATA_VENDAChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string CODIGO_FILIAL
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
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// The only non-key scalar in this entity and the only nullable one. The factory does not
        /// set it, so a new instance holds null here.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                // Unlike the key setters there is no equality guard, so assigning the same value,
                // null included, still fires both hooks and both change reports.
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
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TICKET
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
        private string _TICKET;
        partial void OnTICKETChanging(string value);
        partial void OnTICKETChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public global::System.DateTime DATA_VENDA_ORIGEM
        {
            get
            {
                return _DATA_VENDA_ORIGEM;
            }
            set
            {
                if (_DATA_VENDA_ORIGEM != value)
                {
                    OnDATA_VENDA_ORIGEMChanging(value);
                    ReportPropertyChanging("DATA_VENDA_ORIGEM");
                    _DATA_VENDA_ORIGEM = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_VENDA_ORIGEM");
                    OnDATA_VENDA_ORIGEMChanged();
                }
            }
        }
        private global::System.DateTime _DATA_VENDA_ORIGEM;
        partial void OnDATA_VENDA_ORIGEMChanging(global::System.DateTime value);
        partial void OnDATA_VENDA_ORIGEMChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ITEM
        {
            get
            {
                return _ITEM;
            }
            set
            {
                if (_ITEM != value)
                {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private string _ITEM;
        partial void OnITEMChanging(string value);
        partial void OnITEMChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string TICKET_ORIGEM
        {
            get
            {
                return _TICKET_ORIGEM;
            }
            set
            {
                if (_TICKET_ORIGEM != value)
                {
                    OnTICKET_ORIGEMChanging(value);
                    ReportPropertyChanging("TICKET_ORIGEM");
                    _TICKET_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TICKET_ORIGEM");
                    OnTICKET_ORIGEMChanged();
                }
            }
        }
        private string _TICKET_ORIGEM;
        partial void OnTICKET_ORIGEMChanging(string value);
        partial void OnTICKET_ORIGEMChanged();
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string ITEM_ORIGEM
        {
            get
            {
                return _ITEM_ORIGEM;
            }
            set
            {
                if (_ITEM_ORIGEM != value)
                {
                    OnITEM_ORIGEMChanging(value);
                    ReportPropertyChanging("ITEM_ORIGEM");
                    _ITEM_ORIGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM_ORIGEM");
                    OnITEM_ORIGEMChanged();
                }
            }
        }
        private string _ITEM_ORIGEM;
        partial void OnITEM_ORIGEMChanging(string value);
        partial void OnITEM_ORIGEMChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP serialization,
        /// while DataMember keeps it in data-contract serialization.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA")]
        public LOJA_VENDA_TROCA LOJA_VENDA_TROCA
        {
            get
            {
                // Returns the Value of the relationship's EntityReference, which is null when no
                // related LOJA_VENDA_TROCA is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, through which callers can load the related entity or
        /// inspect the link. BrowsableAttribute(false) hides it from designer property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_VENDA_TROCA> LOJA_VENDA_TROCAReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference in place. A
                // non-null one is passed to InitializeRelatedReference under the same relationship
                // and role names the getter uses.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_TROCA>("PriviNia9502EDM.XFK2630_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_TROCA", value);
                }
            }
        }
    
        /// <summary>
        /// Second link, to a LOJA_VENDA_PRODUTO row through the XFK2631 relationship. This
        /// property, DATA_VENDA_ORIGEM1, is separate from the scalar key property
        /// DATA_VENDA_ORIGEM.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9502EDM", "XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO")]
        public LOJA_VENDA_PRODUTO DATA_VENDA_ORIGEM1
        {
            get
            {
                // The relationship and role strings must match those in
                // DATA_VENDA_ORIGEM1Reference, because both resolve to the same EntityReference in
                // the relationship manager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<LOJA_VENDA_PRODUTO> DATA_VENDA_ORIGEM1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO");
            }
            set
            {
                // Same null rule as the LOJA_VENDA_TROCAReference setter: null leaves the current
                // reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_VENDA_PRODUTO>("PriviNia9502EDM.XFK2631_LOJA_VENDA_TROCA_ORIGEM", "LOJA_VENDA_PRODUTO", value);
                }
            }
        }

        #endregion

    }
}
