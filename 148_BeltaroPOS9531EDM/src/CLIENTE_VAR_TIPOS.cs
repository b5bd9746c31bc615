/*
 * Defines an Entity Framework entity object for the CLIENTE_VAR_TIPOS entity type. It is keyed by
 * the string TIPO_VAREJO and carries an optional date, two required flags and an optional byte.
 * Every property setter runs the same five steps in order: a partial Changing hook,
 * ReportPropertyChanging, assignment through StructuralObject.SetValidValue, ReportPropertyChanged
 * and a partial Changed hook. This sequence lets an ObjectContext track modifications. The factory
 * fills in only the three non-nullable properties, so a new instance starts with the two nullable
 * ones null.
 */
using System;

namespace Beltaro.POS9531.EDM
{
    #region Entity

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLIENTE_VAR_TIPOS")]
    [global::System.Serializable()]
    public partial class CLIENTE_VAR_TIPOS : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CLIENTE_VAR_TIPOS object.
        /// </summary>
        /// <param name="tIPO_VAREJO">Initial value of the TIPO_VAREJO property.</param>
        /// <param name="pERMITE_ALTERAR_NA_LOJA">Initial value of the PERMITE_ALTERAR_NA_LOJA property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static CLIENTE_VAR_TIPOS CreateCLIENTE_VAR_TIPOS(global::System.String tIPO_VAREJO, global::System.Boolean pERMITE_ALTERAR_NA_LOJA, global::System.Boolean iNATIVO)
        {
            // The factory goes through the public setters rather than the fields, so each hook and
            // change notification fires once for each of the three values. If TIPO_VAREJO is null,
            // its equality check is skipped and no notification is raised for it.
            CLIENTE_VAR_TIPOS cLIENTE_VAR_TIPOS = new CLIENTE_VAR_TIPOS();
            cLIENTE_VAR_TIPOS.TIPO_VAREJO = tIPO_VAREJO;
            cLIENTE_VAR_TIPOS.PERMITE_ALTERAR_NA_LOJA = pERMITE_ALTERAR_NA_LOJA;
            cLIENTE_VAR_TIPOS.INATIVO = iNATIVO;
            return cLIENTE_VAR_TIPOS;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// This is the entity key. Once the entity is tracked with a key, Entity Framework rejects
        /// a change to this value at ReportPropertyChanging.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String TIPO_VAREJO
        {
            get
            {
                return _TIPO_VAREJO;
            }
            set
            {
                // Only this setter compares against the current value. Assigning the same string
                // again skips the hooks, the notifications and the key check.
                if (_TIPO_VAREJO != value)
                {
                    // The Changing hook receives the incoming value before the change is reported
                    // or stored. If no other part of the class implements it, the call does
                    // nothing.
                    OnTIPO_VAREJOChanging(value);
                    ReportPropertyChanging("TIPO_VAREJO");
                    // Passing false marks the string as non-nullable, so SetValidValue throws a
                    // ConstraintException for null instead of storing it.
                    _TIPO_VAREJO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_VAREJO");
                    OnTIPO_VAREJOChanged();
                }
            }
        }
        private global::System.String _TIPO_VAREJO;
        partial void OnTIPO_VAREJOChanging(global::System.String value);
        partial void OnTIPO_VAREJOChanged();

        /// <summary>
        /// Unlike the key, this setter has no equality check. Assigning the same date twice raises
        /// both notifications twice, and null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // The nullable overload of SetValidValue stores null as is, matching
                // IsNullable=true on the attribute.
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean PERMITE_ALTERAR_NA_LOJA
        {
            get
            {
                return _PERMITE_ALTERAR_NA_LOJA;
            }
            set
            {
                OnPERMITE_ALTERAR_NA_LOJAChanging(value);
                ReportPropertyChanging("PERMITE_ALTERAR_NA_LOJA");
                // A bool can never be null, so SetValidValue only stores the value here.
                _PERMITE_ALTERAR_NA_LOJA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PERMITE_ALTERAR_NA_LOJA");
                OnPERMITE_ALTERAR_NA_LOJAChanged();
            }
        }
        private global::System.Boolean _PERMITE_ALTERAR_NA_LOJA;
        partial void OnPERMITE_ALTERAR_NA_LOJAChanging(global::System.Boolean value);
        partial void OnPERMITE_ALTERAR_NA_LOJAChanged();

        /// <summary>
        /// The byte value is nullable, so both null and any value from 0 to 255 are accepted
        /// without a range check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Byte> INDICADOR_FISCAL_TERCEIRO
        {
            get
            {
                return _INDICADOR_FISCAL_TERCEIRO;
            }
            set
            {
                OnINDICADOR_FISCAL_TERCEIROChanging(value);
                ReportPropertyChanging("INDICADOR_FISCAL_TERCEIRO");
                _INDICADOR_FISCAL_TERCEIRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INDICADOR_FISCAL_TERCEIRO");
                OnINDICADOR_FISCAL_TERCEIROChanged();
            }
        }
        private Nullable<global::System.Byte> _INDICADOR_FISCAL_TERCEIRO;
        partial void OnINDICADOR_FISCAL_TERCEIROChanging(Nullable<global::System.Byte> value);
        partial void OnINDICADOR_FISCAL_TERCEIROChanged();

        /// <summary>
        /// As with PERMITE_ALTERAR_NA_LOJA, setting false when the flag is already false still
        /// reports a property change to the tracking context.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
                _INATIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// A new instance leaves this field at false until the factory or the setter assigns it.
        /// </summary>
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();

        #endregion

    }

    #endregion

}
