/*
 * Maps one TCS_PARAMETRO row as an Entity Framework EntityObject that sits at the single end of
 * two associations: XFK_TCS_PARAMETRO_VALOR_6 to its TCS_PARAMETRO_VALOR rows and
 * XFK_INTEGRACAO_PARAMETRO to its TCS_INTEGRACAO_PARAMETRO rows. Each scalar setter sends a
 * changing notification, passes the value through StructuralObject.SetValidValue, then sends a
 * changed notification, so writes on an attached entity are tracked. Both collections come from
 * the RelationshipManager by association and role name. Those strings must match the ones used by
 * the reference properties on the child classes, or the two sides stop addressing the same
 * relationship.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace Beltaro.MID6601.EDM
{
    /// <summary>
    /// IsReference matters most on this class, because each child in its two collections points
    /// back to this same object.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="BeltaroMID6601EDM", Name="TCS_PARAMETRO")]
    public class TCS_PARAMETRO : EntityObject
    {
        /// <summary>
        /// Fills the seven non-nullable columns only. OBS_PARAMETRO, FAIXA_INICIAL, FAIXA_FINAL,
        /// the two COLUNA_ strings, UID_TABELA_VALIDA and VERSAO stay null, and no children are
        /// attached.
        /// </summary>
        public static TCS_PARAMETRO CreateTCS_PARAMETRO(global::System.Int32 iD_PARAMETRO, global::System.Int16 iD_GRUPO_PARAMETRO, global::System.String tITULO_PARAMETRO, global::System.String dESC_PARAMETRO, global::System.Byte lX_DATATYPE_PARAMETRO, global::System.Byte lX_TIPO_VALIDACAO_PARAMETRO, global::System.Boolean iNDICA_PARAMETRO_BELTARO)
        {
            TCS_PARAMETRO tCS_PARAMETRO = new TCS_PARAMETRO();
            tCS_PARAMETRO.ID_PARAMETRO = iD_PARAMETRO;
            tCS_PARAMETRO.ID_GRUPO_PARAMETRO = iD_GRUPO_PARAMETRO;
            tCS_PARAMETRO.TITULO_PARAMETRO = tITULO_PARAMETRO;
            tCS_PARAMETRO.DESC_PARAMETRO = dESC_PARAMETRO;
            tCS_PARAMETRO.LX_DATATYPE_PARAMETRO = lX_DATATYPE_PARAMETRO;
            tCS_PARAMETRO.LX_TIPO_VALIDACAO_PARAMETRO = lX_TIPO_VALIDACAO_PARAMETRO;
            tCS_PARAMETRO.INDICA_PARAMETRO_BELTARO = iNDICA_PARAMETRO_BELTARO;
            return tCS_PARAMETRO;
        }
        private global::System.Int32 _ID_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ID_PARAMETRO
        {
            get
            {
                return _ID_PARAMETRO;
            }
            set
            {
                // When the key value is equal, notification is skipped entirely. None of the other
                // setters in this class has this check.
                if (_ID_PARAMETRO != value)
                {
                    ReportPropertyChanging("ID_PARAMETRO");
                    _ID_PARAMETRO = StructuralObject.SetValidValue(value, "ID_PARAMETRO");
                    ReportPropertyChanged("ID_PARAMETRO");
                }
            }
        }
        /// <summary>
        /// Int16 column, so only -32768 to 32767 fit. Callers holding an int must cast, and an
        /// unchecked cast wraps silently: for example, 40000 becomes -25536.
        /// </summary>
        private global::System.Int16 _ID_GRUPO_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_GRUPO_PARAMETRO
        {
            get
            {
                return _ID_GRUPO_PARAMETRO;
            }
            set
            {
                // There is no equality guard here, so assigning the current value, for example 3
                // over 3, still raises both notifications.
                ReportPropertyChanging("ID_GRUPO_PARAMETRO");
                _ID_GRUPO_PARAMETRO = StructuralObject.SetValidValue(value, "ID_GRUPO_PARAMETRO");
                ReportPropertyChanged("ID_GRUPO_PARAMETRO");
            }
        }
        private global::System.String _TITULO_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TITULO_PARAMETRO
        {
            get
            {
                return _TITULO_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("TITULO_PARAMETRO");
                // With isNullable set to false, a null title throws a ConstraintException.
                // DESC_PARAMETRO below follows the same rule.
                _TITULO_PARAMETRO = StructuralObject.SetValidValue(value, false, "TITULO_PARAMETRO");
                ReportPropertyChanged("TITULO_PARAMETRO");
            }
        }
        private global::System.String _DESC_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_PARAMETRO
        {
            get
            {
                return _DESC_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("DESC_PARAMETRO");
                _DESC_PARAMETRO = StructuralObject.SetValidValue(value, false, "DESC_PARAMETRO");
                ReportPropertyChanged("DESC_PARAMETRO");
            }
        }
        private global::System.String _OBS_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String OBS_PARAMETRO
        {
            get
            {
                return _OBS_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("OBS_PARAMETRO");
                // The true flag permits null and matches IsNullable=true on the attribute. Change
                // both together, or the class and the model will disagree about whether null is
                // allowed.
                _OBS_PARAMETRO = StructuralObject.SetValidValue(value, true, "OBS_PARAMETRO");
                ReportPropertyChanged("OBS_PARAMETRO");
            }
        }
        private global::System.Byte _LX_DATATYPE_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_DATATYPE_PARAMETRO
        {
            get
            {
                return _LX_DATATYPE_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("LX_DATATYPE_PARAMETRO");
                // Byte column with a range of 0 to 255. The setter stores any such number without
                // checking it against a set of allowed values.
                _LX_DATATYPE_PARAMETRO = StructuralObject.SetValidValue(value, "LX_DATATYPE_PARAMETRO");
                ReportPropertyChanged("LX_DATATYPE_PARAMETRO");
            }
        }
        private global::System.Byte _LX_TIPO_VALIDACAO_PARAMETRO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte LX_TIPO_VALIDACAO_PARAMETRO
        {
            get
            {
                return _LX_TIPO_VALIDACAO_PARAMETRO;
            }
            set
            {
                ReportPropertyChanging("LX_TIPO_VALIDACAO_PARAMETRO");
                _LX_TIPO_VALIDACAO_PARAMETRO = StructuralObject.SetValidValue(value, "LX_TIPO_VALIDACAO_PARAMETRO");
                ReportPropertyChanged("LX_TIPO_VALIDACAO_PARAMETRO");
            }
        }
        private global::System.String _FAIXA_INICIAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAIXA_INICIAL
        {
            get
            {
                return _FAIXA_INICIAL;
            }
            set
            {
                ReportPropertyChanging("FAIXA_INICIAL");
                // FAIXA_INICIAL and FAIXA_FINAL are separate nullable strings. Nothing in this
                // class requires both to be set together or compares one with the other.
                _FAIXA_INICIAL = StructuralObject.SetValidValue(value, true, "FAIXA_INICIAL");
                ReportPropertyChanged("FAIXA_INICIAL");
            }
        }
        private global::System.String _FAIXA_FINAL;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FAIXA_FINAL
        {
            get
            {
                return _FAIXA_FINAL;
            }
            set
            {
                ReportPropertyChanging("FAIXA_FINAL");
                _FAIXA_FINAL = StructuralObject.SetValidValue(value, true, "FAIXA_FINAL");
                ReportPropertyChanged("FAIXA_FINAL");
            }
        }
        /// <summary>
        /// A TCS_PARAMETRO built with new instead of the factory starts with false here, 0 in the
        /// required numeric columns and null in the required strings.
        /// </summary>
        private global::System.Boolean _INDICA_PARAMETRO_BELTARO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean INDICA_PARAMETRO_BELTARO
        {
            get
            {
                return _INDICA_PARAMETRO_BELTARO;
            }
            set
            {
                ReportPropertyChanging("INDICA_PARAMETRO_BELTARO");
                _INDICA_PARAMETRO_BELTARO = StructuralObject.SetValidValue(value, "INDICA_PARAMETRO_BELTARO");
                ReportPropertyChanged("INDICA_PARAMETRO_BELTARO");
            }
        }
        private global::System.String _COLUNA_COD_VALIDA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COLUNA_COD_VALIDA
        {
            get
            {
                return _COLUNA_COD_VALIDA;
            }
            set
            {
                ReportPropertyChanging("COLUNA_COD_VALIDA");
                // COLUNA_COD_VALIDA and COLUNA_DESC_VALIDA accept null independently of each other
                // and of UID_TABELA_VALIDA.
                _COLUNA_COD_VALIDA = StructuralObject.SetValidValue(value, true, "COLUNA_COD_VALIDA");
                ReportPropertyChanged("COLUNA_COD_VALIDA");
            }
        }
        private global::System.String _COLUNA_DESC_VALIDA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COLUNA_DESC_VALIDA
        {
            get
            {
                return _COLUNA_DESC_VALIDA;
            }
            set
            {
                ReportPropertyChanging("COLUNA_DESC_VALIDA");
                _COLUNA_DESC_VALIDA = StructuralObject.SetValidValue(value, true, "COLUNA_DESC_VALIDA");
                ReportPropertyChanged("COLUNA_DESC_VALIDA");
            }
        }
        private Nullable<global::System.Guid> _UID_TABELA_VALIDA;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> UID_TABELA_VALIDA
        {
            get
            {
                return _UID_TABELA_VALIDA;
            }
            set
            {
                ReportPropertyChanging("UID_TABELA_VALIDA");
                // This is a nullable Guid. Check HasValue before reading Value, because Value on
                // an empty Nullable throws InvalidOperationException.
                _UID_TABELA_VALIDA = StructuralObject.SetValidValue(value, "UID_TABELA_VALIDA");
                ReportPropertyChanged("UID_TABELA_VALIDA");
            }
        }
        private global::System.Byte[] _VERSAO;
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] VERSAO
        {
            get
            {
                // This is the only getter that passes its field through GetValidValue, which
                // returns a copy of the array. Editing the returned bytes therefore changes
                // neither the stored value nor what the tracker sees, so assign a new array to
                // change VERSAO.
                return StructuralObject.GetValidValue(_VERSAO);
            }
            set
            {
                ReportPropertyChanging("VERSAO");
                _VERSAO = StructuralObject.SetValidValue(value, true, "VERSAO");
                ReportPropertyChanged("VERSAO");
            }
        }
    
        /// <summary>
        /// The getter returns the live EntityCollection for XFK_TCS_PARAMETRO_VALOR_6. Adding or
        /// removing a TCS_PARAMETRO_VALOR through it changes the association, and with it that
        /// child's TCS_PARAMETRO reference.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO_VALOR")]
        public EntityCollection<TCS_PARAMETRO_VALOR> TCS_PARAMETRO_VALOR
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_PARAMETRO_VALOR>("BeltaroMID6601EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO_VALOR");
            }
            set
            {
                // A null value is ignored. A non-null collection is adopted through
                // InitializeRelatedCollection, which gives data-contract deserialization, since it
                // sets every DataMember, a way to restore the children.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_PARAMETRO_VALOR>("BeltaroMID6601EDM.XFK_TCS_PARAMETRO_VALOR_6", "TCS_PARAMETRO_VALOR", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern as above for XFK_INTEGRACAO_PARAMETRO. The role string must stay identical
        /// to the one TCS_INTEGRACAO_PARAMETRO uses for its reference back to this class.
        /// </summary>
        [DataMemberAttribute()]
        [SoapIgnoreAttribute()]
        [XmlIgnoreAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("BeltaroMID6601EDM", "XFK_INTEGRACAO_PARAMETRO", "TCS_INTEGRACAO_PARAMETRO")]
        public EntityCollection<TCS_INTEGRACAO_PARAMETRO> TCS_INTEGRACAO_PARAMETRO
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<TCS_INTEGRACAO_PARAMETRO>("BeltaroMID6601EDM.XFK_INTEGRACAO_PARAMETRO", "TCS_INTEGRACAO_PARAMETRO");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<TCS_INTEGRACAO_PARAMETRO>("BeltaroMID6601EDM.XFK_INTEGRACAO_PARAMETRO", "TCS_INTEGRACAO_PARAMETRO", value);
                }
            }
        }
    }
}
