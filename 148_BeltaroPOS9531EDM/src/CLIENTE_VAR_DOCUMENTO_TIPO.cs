/*
 * Represents one CLIENTE_VAR_DOCUMENTO_TIPO row as an Entity Framework EntityObject keyed by the
 * Int32 ID, with a required TIPO string, an INATIVO flag and a nullable DATA_PARA_TRANSFERENCIA.
 * The factory fills the three non-nullable properties through their setters. Every setter reports
 * the change to the base class between its partial Changing and Changed hooks. Only the ID setter
 * skips work when the new value equals the old one.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTE_VAR_DOCUMENTO_TIPO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CLIENTE_VAR_DOCUMENTO_TIPO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CLIENTE_VAR_DOCUMENTO_TIPO object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="tIPO">Initial value of the TIPO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static CLIENTE_VAR_DOCUMENTO_TIPO CreateCLIENTE_VAR_DOCUMENTO_TIPO(global::System.Int32 id, global::System.String tIPO, global::System.Boolean iNATIVO)
        {
            // Assignments go through the setters. A null tIPO throws from SetValidValue, while an
            // id of 0 equals the field's starting value, so the key guard skips it and raises no
            // notification for ID. Any int, negative included, is accepted as the key, and
            // DATA_PARA_TRANSFERENCIA stays null.
            CLIENTE_VAR_DOCUMENTO_TIPO cLIENTE_VAR_DOCUMENTO_TIPO = new CLIENTE_VAR_DOCUMENTO_TIPO();
            cLIENTE_VAR_DOCUMENTO_TIPO.ID = id;
            cLIENTE_VAR_DOCUMENTO_TIPO.TIPO = tIPO;
            cLIENTE_VAR_DOCUMENTO_TIPO.INATIVO = iNATIVO;
            return cLIENTE_VAR_DOCUMENTO_TIPO;
        }

        #region Primitivas Propriedades
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Plain int comparison. For example, setting ID from 5 to 5 does nothing, while 5
                // to 6 runs the full sequence; once a context tracks the entity in a state other
                // than Added, ReportPropertyChanging refuses that change by throwing.
                if (_ID != value)
                {
                    OnIDChanging(value);
                    ReportPropertyChanging("ID");
                    _ID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID");
                    OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO
        {
            get
            {
                return _TIPO;
            }
            set
            {
                OnTIPOChanging(value);
                ReportPropertyChanging("TIPO");
                // TIPO rejects null like the string keys in this model, but it is not part of the
                // key, so it has no equality guard and may change on a tracked entity.
                _TIPO = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TIPO");
                OnTIPOChanged();
            }
        }
        private global::System.String _TIPO;
        partial void OnTIPOChanging(global::System.String value);
        partial void OnTIPOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The bool overload takes no null flag; assigning the current value still raises
                // both notifications.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                // The nullable overload stores null as given, and the factory never sets this
                // property.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        #endregion
    
    }

    #endregion

}
