/*
 * Holds one row of the COMPRAS_STATUS entity set as an Entity Framework EntityObject. It is keyed
 * by the STATUS_COMPRA string and carries a required description, an optional STATUS_APROVACAO
 * string, two required flags and an optional DATA_PARA_TRANSFERENCIA timestamp. Callers either use
 * the static factory, which fills every non-nullable property, or assign properties one at a time.
 * Each setter runs the same steps in order: partial Changing hook, ReportPropertyChanging,
 * validated store into the backing field, ReportPropertyChanged, then partial Changed hook. That
 * order lets the object context's change tracker and any PropertyChanged listeners see each edit.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace Beltaro.POS9508.EDM
{
    /// <summary>
    /// No Metadoc comments were found for type 'BeltaroERPModel.COMPRAS_STATUS'
    /// </summary>
    [Serializable()]
	[DataContract(IsReference=true)]
	[EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="COMPRAS_STATUS")]
    public partial class COMPRAS_STATUS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new COMPRAS_STATUS object.
        /// </summary>
        /// <param name="sTATUS_COMPRA">Initial value of the STATUS_COMPRA property.</param>
        /// <param name="dESC_STATUS_COMPRA">Initial value of the DESC_STATUS_COMPRA property.</param>
        /// <param name="vERIFICAR_VERBA">Initial value of the VERIFICAR_VERBA property.</param>
        /// <param name="eNVIA_FORNECEDOR">Initial value of the ENVIA_FORNECEDOR property.</param>
        public static COMPRAS_STATUS CreateCOMPRAS_STATUS(global::System.String sTATUS_COMPRA, global::System.String dESC_STATUS_COMPRA, global::System.Boolean vERIFICAR_VERBA, global::System.Boolean eNVIA_FORNECEDOR)
        {
            // The factory assigns through the public setters rather than the fields, so the hooks
            // fire and the two strings are null-checked. For example, CreateCOMPRAS_STATUS(null,
            // "x", false, false) throws ConstraintException on the first assignment and returns
            // nothing. STATUS_APROVACAO and DATA_PARA_TRANSFERENCIA are left null.
            COMPRAS_STATUS cOMPRAS_STATUS = new COMPRAS_STATUS();
            cOMPRAS_STATUS.STATUS_COMPRA = sTATUS_COMPRA;
            cOMPRAS_STATUS.DESC_STATUS_COMPRA = dESC_STATUS_COMPRA;
            cOMPRAS_STATUS.VERIFICAR_VERBA = vERIFICAR_VERBA;
            cOMPRAS_STATUS.ENVIA_FORNECEDOR = eNVIA_FORNECEDOR;
            return cOMPRAS_STATUS;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc comments were found for property STATUS_COMPRA in type 'COMPRAS_STATUS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String STATUS_COMPRA
        {
            get
            {
                return _STATUS_COMPRA;
            }
            set
            {
                // The key setter compares strings by ordinal value. Assigning "A" over "A" skips
                // everything, while "a" over "A" counts as a change. The guard matters because,
                // for an entity the context tracks in any state but Added, ReportPropertyChanging
                // on a key property throws InvalidOperationException.
                if (_STATUS_COMPRA != value)
                {
                    // The Changing hook runs while the field still holds the old value and before
                    // anything is reported, so an implementation can compare old and new, or throw
                    // to cancel with no tracking state touched.
                    OnSTATUS_COMPRAChanging(value);
                    ReportPropertyChanging("STATUS_COMPRA");
                    // With isNullable false, SetValidValue throws ConstraintException for null, in
                    // line with IsNullable=false on the attribute above.
                    _STATUS_COMPRA = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("STATUS_COMPRA");
                    OnSTATUS_COMPRAChanged();
                }
            }
        }
        /// <summary>
        /// The field is null until the factory or the setter assigns it, so an instance built with
        /// new has no key yet.
        /// </summary>
        private global::System.String _STATUS_COMPRA;
        /// <summary>
        /// If no other part of this partial class implements these hooks, calling them does nothing
        /// and the argument is not evaluated. Adding a body elsewhere makes it run on every real
        /// change of the key.
        /// </summary>
        partial void OnSTATUS_COMPRAChanging(global::System.String value);
        partial void OnSTATUS_COMPRAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DESC_STATUS_COMPRA in type 'COMPRAS_STATUS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DESC_STATUS_COMPRA
        {
            get
            {
                return _DESC_STATUS_COMPRA;
            }
            set
            {
                // Unlike the key, this setter has no equality check, so assigning the current
                // description again still reports a change and runs both hooks.
                OnDESC_STATUS_COMPRAChanging(value);
                ReportPropertyChanging("DESC_STATUS_COMPRA");
                _DESC_STATUS_COMPRA = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DESC_STATUS_COMPRA");
                OnDESC_STATUS_COMPRAChanged();
            }
        }
        private global::System.String _DESC_STATUS_COMPRA;
        partial void OnDESC_STATUS_COMPRAChanging(global::System.String value);
        partial void OnDESC_STATUS_COMPRAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property STATUS_APROVACAO in type 'COMPRAS_STATUS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String STATUS_APROVACAO
        {
            get
            {
                return _STATUS_APROVACAO;
            }
            set
            {
                OnSTATUS_APROVACAOChanging(value);
                ReportPropertyChanging("STATUS_APROVACAO");
                // Passing true lets null through, so clearing STATUS_APROVACAO is allowed; the
                // factory never sets it.
                _STATUS_APROVACAO = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("STATUS_APROVACAO");
                OnSTATUS_APROVACAOChanged();
            }
        }
        private global::System.String _STATUS_APROVACAO;
        partial void OnSTATUS_APROVACAOChanging(global::System.String value);
        partial void OnSTATUS_APROVACAOChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property VERIFICAR_VERBA in type 'COMPRAS_STATUS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean VERIFICAR_VERBA
        {
            get
            {
                return _VERIFICAR_VERBA;
            }
            set
            {
                OnVERIFICAR_VERBAChanging(value);
                ReportPropertyChanging("VERIFICAR_VERBA");
                // The Boolean overload of SetValidValue has nothing to reject and stores any
                // value; a new instance holds false until assigned.
                _VERIFICAR_VERBA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VERIFICAR_VERBA");
                OnVERIFICAR_VERBAChanged();
            }
        }
        private global::System.Boolean _VERIFICAR_VERBA;
        partial void OnVERIFICAR_VERBAChanging(global::System.Boolean value);
        partial void OnVERIFICAR_VERBAChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property ENVIA_FORNECEDOR in type 'COMPRAS_STATUS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean ENVIA_FORNECEDOR
        {
            get
            {
                return _ENVIA_FORNECEDOR;
            }
            set
            {
                OnENVIA_FORNECEDORChanging(value);
                ReportPropertyChanging("ENVIA_FORNECEDOR");
                _ENVIA_FORNECEDOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ENVIA_FORNECEDOR");
                OnENVIA_FORNECEDORChanged();
            }
        }
        private global::System.Boolean _ENVIA_FORNECEDOR;
        partial void OnENVIA_FORNECEDORChanging(global::System.Boolean value);
        partial void OnENVIA_FORNECEDORChanged();
    
        /// <summary>
        /// No Metadoc comments were found for property DATA_PARA_TRANSFERENCIA in type 'COMPRAS_STATUS'
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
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
                // Null here means no date. Every fresh instance, including one from the factory,
                // starts with null.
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
}
