/*
 * Maps one TCS_PARAMETRO_VALOR row as an Entity Framework EntityObject and links it to a single
 * TCS_PARAMETRO through XFK_TCS_PARAMETRO_VALOR_6, the association whose other end is
 * TCS_PARAMETRO.TCS_PARAMETRO_VALOR. Scalars use the same pattern as the other entities: notify
 * changing, validate, then notify changed. Only the ID_PARAMETRO_VALOR key is guarded against
 * being assigned an equal value. The parent can be reached directly through TCS_PARAMETRO or
 * through TCS_PARAMETROReference, and both ask the RelationshipManager for the same reference
 * object.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.MID6601.EDM
{
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="TCS_PARAMETRO_VALOR")]
    public class TCS_PARAMETRO_VALOR : EntityObject
    {
        /// <summary>
        /// Sets the key, ID_PARAMETRO and INATIVO. The two dates, VALOR_PARAMETRO and
        /// ID_PARAMETRO_VALIDO stay null, and no parent is attached.
        /// </summary>
        public static TCS_PARAMETRO_VALOR CreateTCS_PARAMETRO_VALOR(global::System.Int32 iD_PARAMETRO_VALOR, global::System.Int32 iD_PARAMETRO, global::System.Boolean iNATIVO)
        {
            TCS_PARAMETRO_VALOR tCS_PARAMETRO_VALOR = new TCS_PARAMETRO_VALOR();
            tCS_PARAMETRO_VALOR.ID_PARAMETRO_VALOR = iD_PARAMETRO_VALOR;
            tCS_PARAMETRO_VALOR.ID_PARAMETRO = iD_PARAMETRO;
            tCS_PARAMETRO_VALOR.INATIVO = iNATIVO;
            return tCS_PARAMETRO_VALOR;
        }
        private global::System.Int32 _ID_PARAMETRO_VALOR;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PARAMETRO_VALOR
        {
            get
            {
                return _ID_PARAMETRO_VALOR;
            }
            set
            {
                // Assigning an equal key is a no-op. A different key goes through the tracker,
                // which refuses a changed key on an entity it is already tracking.
                if (_ID_PARAMETRO_VALOR != value)
                {
                    ReportPropertyChanging("ID_PARAMETRO_VALOR");
                    _ID_PARAMETRO_VALOR = StructuralObject.SetValidValue(value, "ID_PARAMETRO_VALOR");
                    ReportPropertyChanged("ID_PARAMETRO_VALOR");
                }
            }
        }
        private global::System.Int32 _ID_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PARAMETRO
        {
            get
            {
                return _ID_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("ID_PARAMETRO");
                _ID_PARAMETRO = StructuralObject.SetValidValue(value, "ID_PARAMETRO");
                ReportPropertyChanged("ID_PARAMETRO");
            }
        }
        /// <summary>
        /// DATA_DESATIVACAO, DATA_ATIVACAO and INATIVO are stored independently, and no setter here
        /// derives one from another. Setting INATIVO to true, for example, leaves both dates as
        /// they were.
        /// </summary>
        private Nullable<global::System.DateTime> _DATA_DESATIVACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_DESATIVACAO
        {
            get
            {
                return _DATA_DESATIVACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_DESATIVACAO");
                _DATA_DESATIVACAO = StructuralObject.SetValidValue(value, "DATA_DESATIVACAO");
                ReportPropertyChanged("DATA_DESATIVACAO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ATIVACAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_ATIVACAO
        {
            get
            {
                return _DATA_ATIVACAO;
            }
            set
            {
                ReportPropertyChanging("DATA_ATIVACAO");
                _DATA_ATIVACAO = StructuralObject.SetValidValue(value, "DATA_ATIVACAO");
                ReportPropertyChanged("DATA_ATIVACAO");
            }
        }
        private global::System.String _VALOR_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String VALOR_PARAMETRO
        {
            get
            {
                return _VALOR_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("VALOR_PARAMETRO");
                // Nullable text column, so null is accepted. The string is stored as given, with
                // no parsing or type check in this class.
                _VALOR_PARAMETRO = StructuralObject.SetValidValue(value, true, "VALOR_PARAMETRO");
                ReportPropertyChanged("VALOR_PARAMETRO");
            }
        }
        /// <summary>
        /// A nullable int separate from ID_PARAMETRO. Check HasValue before reading Value, because
        /// an empty Nullable throws on Value.
        /// </summary>
        private Nullable<global::System.Int32> _ID_PARAMETRO_VALIDO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> ID_PARAMETRO_VALIDO
        {
            get
            {
                return _ID_PARAMETRO_VALIDO;
            }
            set
            {
                ReportPropertyChanging("ID_PARAMETRO_VALIDO");
                _ID_PARAMETRO_VALIDO = StructuralObject.SetValidValue(value, "ID_PARAMETRO_VALIDO");
                ReportPropertyChanged("ID_PARAMETRO_VALIDO");
            }
        }
        private global::System.Boolean _INATIVO;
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
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value, "INATIVO");
                ReportPropertyChanged("INATIVO");
            }
        }
    
        /// <summary>
        /// The ignore attributes exclude this back-pointer from XML and SOAP output. In
        /// data-contract output, IsReference lets it refer to a parent that has already been
        /// written instead of writing it again.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO")]
        public TCS_PARAMETRO TCS_PARAMETRO
        {
            get
            {
                // This getter and TCS_PARAMETROReference use identical association and role
                // strings. If one is changed without the other, they will address different
                // relationships.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO").Value = value;
            }
        }
        /// <summary>
        /// Returns the EntityReference itself, for checks such as IsLoaded or an explicit Load.
        /// Browsable(false) hides it from property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TCS_PARAMETRO> TCS_PARAMETROReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO");
            }
            set
            {
                // A null value is ignored, so this setter cannot detach the parent. Assigning null
                // to TCS_PARAMETRO above is what clears the link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TCS_PARAMETRO>("BeltaroMID6601EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO", value);
                }
            }
        }
    }
}
