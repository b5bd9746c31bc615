/*
 * Represents one CLASSIF_FISCAL_IMPOSTO row as an Entity Framework EntityObject whose key combines
 * five properties: CLASSIF_FISCAL_FINAL, CLASSIF_FISCAL_INICIAL, ID_IMPOSTO, UF and CODIGO_FILIAL,
 * so two objects are the same entity only when all five match. The factory fills those five plus
 * ALIQUOTA and INATIVO through their setters, leaving DATA_PARA_TRANSFERENCIA and LX_HASH null.
 * Each setter runs the partial Changing hook, ReportPropertyChanging, a store through
 * StructuralObject, ReportPropertyChanged and the partial Changed hook, and the five key setters
 * return early when the value is unchanged. The type declares no navigation properties.
 */
using System;
using System.Data.Objects.DataClasses;

namespace Beltaro.POS9531.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="CLASSIF_FISCAL_IMPOSTO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class CLASSIF_FISCAL_IMPOSTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new CLASSIF_FISCAL_IMPOSTO object.
        /// </summary>
        /// <param name="cLASSIF_FISCAL_FINAL">Initial value of the CLASSIF_FISCAL_FINAL property.</param>
        /// <param name="aLIQUOTA">Initial value of the ALIQUOTA property.</param>
        /// <param name="cLASSIF_FISCAL_INICIAL">Initial value of the CLASSIF_FISCAL_INICIAL property.</param>
        /// <param name="iD_IMPOSTO">Initial value of the ID_IMPOSTO property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        public static CLASSIF_FISCAL_IMPOSTO CreateCLASSIF_FISCAL_IMPOSTO(global::System.String cLASSIF_FISCAL_FINAL, global::System.Decimal aLIQUOTA, global::System.String cLASSIF_FISCAL_INICIAL, global::System.Byte iD_IMPOSTO, global::System.String uF, global::System.String cODIGO_FILIAL, global::System.Boolean iNATIVO)
        {
            // Every key field starts as null or 0. A null string key argument or an iD_IMPOSTO of
            // 0 therefore equals the starting value, and that setter's guard skips it without
            // error; a later change to null does throw. For example, passing iD_IMPOSTO 0 raises
            // no notification for ID_IMPOSTO, while 3 runs the full setter sequence. ALIQUOTA and
            // INATIVO have no guard, so they always notify.
            CLASSIF_FISCAL_IMPOSTO cLASSIF_FISCAL_IMPOSTO = new CLASSIF_FISCAL_IMPOSTO();
            cLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_FINAL = cLASSIF_FISCAL_FINAL;
            cLASSIF_FISCAL_IMPOSTO.ALIQUOTA = aLIQUOTA;
            cLASSIF_FISCAL_IMPOSTO.CLASSIF_FISCAL_INICIAL = cLASSIF_FISCAL_INICIAL;
            cLASSIF_FISCAL_IMPOSTO.ID_IMPOSTO = iD_IMPOSTO;
            cLASSIF_FISCAL_IMPOSTO.UF = uF;
            cLASSIF_FISCAL_IMPOSTO.CODIGO_FILIAL = cODIGO_FILIAL;
            cLASSIF_FISCAL_IMPOSTO.INATIVO = iNATIVO;
            return cLASSIF_FISCAL_IMPOSTO;
        }

        #region Primitivas Propriedades
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL_FINAL
        {
            get
            {
                return _CLASSIF_FISCAL_FINAL;
            }
            set
            {
                // This guard appears on all five key setters and on none of the others.
                // Reassigning the held value, compared here by string content, is silent. A real
                // change on an entity tracked in a state other than Added makes
                // ReportPropertyChanging throw.
                if (_CLASSIF_FISCAL_FINAL != value)
                {
                    OnCLASSIF_FISCAL_FINALChanging(value);
                    ReportPropertyChanging("CLASSIF_FISCAL_FINAL");
                    // Passing false rejects null, but only after the guard, so null is caught here
                    // only when it replaces a non-null key.
                    _CLASSIF_FISCAL_FINAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CLASSIF_FISCAL_FINAL");
                    OnCLASSIF_FISCAL_FINALChanged();
                }
            }
        }
        private global::System.String _CLASSIF_FISCAL_FINAL;
        partial void OnCLASSIF_FISCAL_FINALChanging(global::System.String value);
        partial void OnCLASSIF_FISCAL_FINALChanged();
    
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
                // The nullable DateTime overload stores null as given; the factory never sets this
                // property.
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal ALIQUOTA
        {
            get
            {
                return _ALIQUOTA;
            }
            set
            {
                OnALIQUOTAChanging(value);
                ReportPropertyChanging("ALIQUOTA");
                // SetValidValue on a decimal returns the value unchanged, so there is no sign,
                // range or scale check, and any decimal, 0 included, is stored as given.
                _ALIQUOTA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ALIQUOTA");
                OnALIQUOTAChanged();
            }
        }
        private global::System.Decimal _ALIQUOTA;
        partial void OnALIQUOTAChanging(global::System.Decimal value);
        partial void OnALIQUOTAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL_INICIAL
        {
            get
            {
                return _CLASSIF_FISCAL_INICIAL;
            }
            set
            {
                // The second string part of the key, guarded and null-checked exactly like
                // CLASSIF_FISCAL_FINAL.
                if (_CLASSIF_FISCAL_INICIAL != value)
                {
                    OnCLASSIF_FISCAL_INICIALChanging(value);
                    ReportPropertyChanging("CLASSIF_FISCAL_INICIAL");
                    _CLASSIF_FISCAL_INICIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CLASSIF_FISCAL_INICIAL");
                    OnCLASSIF_FISCAL_INICIALChanged();
                }
            }
        }
        private global::System.String _CLASSIF_FISCAL_INICIAL;
        partial void OnCLASSIF_FISCAL_INICIALChanging(global::System.String value);
        partial void OnCLASSIF_FISCAL_INICIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                // ID_IMPOSTO is a byte, so this key part holds 0 to 255; a caller with a wider
                // integer must cast, and an unchecked cast of 256 wraps to 0 before reaching this
                // comparison.
                if (_ID_IMPOSTO != value)
                {
                    OnID_IMPOSTOChanging(value);
                    ReportPropertyChanging("ID_IMPOSTO");
                    _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_IMPOSTO");
                    OnID_IMPOSTOChanged();
                }
            }
        }
        private global::System.Byte _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(global::System.Byte value);
        partial void OnID_IMPOSTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                // UF follows the same guarded, null-rejecting pattern as the other string key
                // parts.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // CODIGO_FILIAL is the last key part; because of the guard, assigning its current
                // value never reaches ReportPropertyChanging.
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] LX_HASH
        {
            get
            {
                // The read passes the stored array through StructuralObject.GetValidValue, the
                // counterpart of the SetValidValue call used on writes, instead of returning
                // _LX_HASH directly.
                return StructuralObject.GetValidValue(_LX_HASH);
            }
            set
            {
                OnLX_HASHChanging(value);
                ReportPropertyChanging("LX_HASH");
                // Passing true permits null, matching IsNullable=true; with no guard, assigning
                // any array, even the one already held, raises both notifications.
                _LX_HASH = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("LX_HASH");
                OnLX_HASHChanged();
            }
        }
        private global::System.Byte[] _LX_HASH;
        partial void OnLX_HASHChanging(global::System.Byte[] value);
        partial void OnLX_HASHChanged();
    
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
                // INATIVO is not part of the key, so it may change on a tracked entity; the bool
                // overload takes no null flag, and there is no equality guard.
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();

        #endregion
    
    }

    #endregion

}
