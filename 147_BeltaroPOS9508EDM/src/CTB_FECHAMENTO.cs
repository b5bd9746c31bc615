/*
 * Defines an Entity Framework entity for the BeltaroERPModel type CTB_FECHAMENTO, whose identity
 * is a six-part composite key: EMPRESA, COD_FILIAL, DATA_FECHAMENTO, TIPO_FECHAMENTO, USUARIO and
 * DATA_MOV. The static factory fills every non-nullable property, and the four nullable ones start
 * as null. Each setter follows the same sequence: a partial Changing hook, ReportPropertyChanging,
 * validation through StructuralObject.SetValidValue, ReportPropertyChanged, then a partial Changed
 * hook. Key setters act only when the new value differs from the stored one. Non-key setters
 * report a change on every assignment.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="CTB_FECHAMENTO")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class CTB_FECHAMENTO : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CTB_FECHAMENTO object.
        /// </summary>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="cOD_FILIAL">Initial value of the COD_FILIAL property.</param>
        /// <param name="dATA_FECHAMENTO">Initial value of the DATA_FECHAMENTO property.</param>
        /// <param name="tIPO_FECHAMENTO">Initial value of the TIPO_FECHAMENTO property.</param>
        /// <param name="uSUARIO">Initial value of the USUARIO property.</param>
        /// <param name="iNATIVO">Initial value of the INATIVO property.</param>
        /// <param name="dATA_MOV">Initial value of the DATA_MOV property.</param>
        public static CTB_FECHAMENTO CreateCTB_FECHAMENTO(global::System.Int32 eMPRESA, global::System.String cOD_FILIAL, global::System.DateTime dATA_FECHAMENTO, global::System.String tIPO_FECHAMENTO, global::System.String uSUARIO, global::System.Boolean iNATIVO, global::System.DateTime dATA_MOV)
        {
            // Builds a detached instance and fills it through the public setters rather than the
            // backing fields, so partial hooks and change notifications run for each assignment
            // here too.
            CTB_FECHAMENTO cTB_FECHAMENTO = new CTB_FECHAMENTO();
            // Non-nullable string arguments passed as null make the matching setter throw, so
            // creation fails partway and no object is returned.
            cTB_FECHAMENTO.EMPRESA = eMPRESA;
            cTB_FECHAMENTO.COD_FILIAL = cOD_FILIAL;
            cTB_FECHAMENTO.DATA_FECHAMENTO = dATA_FECHAMENTO;
            cTB_FECHAMENTO.TIPO_FECHAMENTO = tIPO_FECHAMENTO;
            cTB_FECHAMENTO.USUARIO = uSUARIO;
            cTB_FECHAMENTO.INATIVO = iNATIVO;
            // COD_REPRESENTANTE, LOTE_LANCAMENTO, TIPO_MOVIMENTO and ID_IMPOSTO are not
            // parameters, so the returned object holds null for all four until set.
            cTB_FECHAMENTO.DATA_MOV = dATA_MOV;
            return cTB_FECHAMENTO;
        }
        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                // Assigning the value already stored does nothing, so neither hook runs and no
                // change is reported for a key member. For example, setting EMPRESA to 5 when it
                // already holds 5 skips the whole block.
                if (_EMPRESA != value)
                {
                    // The Changing hook gets the incoming value while the old one is still in the
                    // field. ReportPropertyChanging must come before the assignment so the change
                    // tracker sees the value before the change, paired with ReportPropertyChanged
                    // afterwards.
                    OnEMPRESAChanging(value);
                    ReportPropertyChanging("EMPRESA");
                    // For a non-nullable Int32 the validator returns the value as is. The overload
                    // is called only to keep every setter's pattern the same.
                    _EMPRESA = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EMPRESA");
                    OnEMPRESAChanged();
                }
            }
        }
        /// <summary>
        /// A new instance starts with 0 here until the factory or a caller assigns a key value.
        /// </summary>
        private global::System.Int32 _EMPRESA;
        partial void OnEMPRESAChanging(global::System.Int32 value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                // String != compares by content and is case-sensitive. "01" replacing "01" is
                // skipped, but "a1" replacing "A1" counts as a change and is reported.
                if (_COD_FILIAL != value)
                {
                    OnCOD_FILIALChanging(value);
                    ReportPropertyChanging("COD_FILIAL");
                    // The false argument marks the member non-nullable, so assigning null raises
                    // an exception after ReportPropertyChanging has already run and before the
                    // field changes.
                    _COD_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COD_FILIAL");
                    OnCOD_FILIALChanged();
                }
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_FECHAMENTO
        {
            get
            {
                return _DATA_FECHAMENTO;
            }
            set
            {
                // DateTime != compares ticks only and ignores Kind. The same day at 00:00 and at
                // 00:01 counts as a change, while equal ticks with different Kind are treated as
                // equal and skipped.
                if (_DATA_FECHAMENTO != value)
                {
                    OnDATA_FECHAMENTOChanging(value);
                    ReportPropertyChanging("DATA_FECHAMENTO");
                    _DATA_FECHAMENTO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_FECHAMENTO");
                    OnDATA_FECHAMENTOChanged();
                }
            }
        }
        private global::System.DateTime _DATA_FECHAMENTO;
        partial void OnDATA_FECHAMENTOChanging(global::System.DateTime value);
        partial void OnDATA_FECHAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String TIPO_FECHAMENTO
        {
            get
            {
                return _TIPO_FECHAMENTO;
            }
            set
            {
                // Same content check as the other string keys. An empty string is accepted here,
                // because only null is rejected by the validator below.
                if (_TIPO_FECHAMENTO != value)
                {
                    OnTIPO_FECHAMENTOChanging(value);
                    ReportPropertyChanging("TIPO_FECHAMENTO");
                    // Null is rejected for this key member, as in COD_FILIAL.
                    _TIPO_FECHAMENTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("TIPO_FECHAMENTO");
                    OnTIPO_FECHAMENTOChanged();
                }
            }
        }
        private global::System.String _TIPO_FECHAMENTO;
        partial void OnTIPO_FECHAMENTOChanging(global::System.String value);
        partial void OnTIPO_FECHAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String USUARIO
        {
            get
            {
                return _USUARIO;
            }
            set
            {
                // Part of the composite key, so the user value takes part in identity alongside
                // company, branch and both dates.
                if (_USUARIO != value)
                {
                    OnUSUARIOChanging(value);
                    ReportPropertyChanging("USUARIO");
                    // Null is rejected, as for the other string key members.
                    _USUARIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("USUARIO");
                    OnUSUARIOChanged();
                }
            }
        }
        private global::System.String _USUARIO;
        partial void OnUSUARIOChanging(global::System.String value);
        partial void OnUSUARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                // With no equality guard, assigning false over false still runs both hooks and
                // reports a change, unlike the key setters above.
                OnINATIVOChanging(value);
                ReportPropertyChanging("INATIVO");
                _INATIVO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("INATIVO");
                OnINATIVOChanged();
            }
        }
        /// <summary>
        /// Defaults to false when the factory is not used.
        /// </summary>
        private global::System.Boolean _INATIVO;
        partial void OnINATIVOChanging(global::System.Boolean value);
        partial void OnINATIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_MOV
        {
            get
            {
                return _DATA_MOV;
            }
            set
            {
                // Second date in the key. The same tick comparison as DATA_FECHAMENTO decides
                // whether a change is reported.
                if (_DATA_MOV != value)
                {
                    OnDATA_MOVChanging(value);
                    ReportPropertyChanging("DATA_MOV");
                    _DATA_MOV = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA_MOV");
                    OnDATA_MOVChanged();
                }
            }
        }
        private global::System.DateTime _DATA_MOV;
        partial void OnDATA_MOVChanging(global::System.DateTime value);
        partial void OnDATA_MOVChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String COD_REPRESENTANTE
        {
            get
            {
                return _COD_REPRESENTANTE;
            }
            set
            {
                // This member is outside the key and nullable, so it has no guard and accepts any
                // string, including null.
                OnCOD_REPRESENTANTEChanging(value);
                ReportPropertyChanging("COD_REPRESENTANTE");
                // The true argument allows null, so clearing the value with null never throws.
                _COD_REPRESENTANTE = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("COD_REPRESENTANTE");
                OnCOD_REPRESENTANTEChanged();
            }
        }
        private global::System.String _COD_REPRESENTANTE;
        partial void OnCOD_REPRESENTANTEChanging(global::System.String value);
        partial void OnCOD_REPRESENTANTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> LOTE_LANCAMENTO
        {
            get
            {
                return _LOTE_LANCAMENTO;
            }
            set
            {
                // Null means no value. Any Int32, including 0 and negative numbers, passes
                // validation unchanged.
                OnLOTE_LANCAMENTOChanging(value);
                ReportPropertyChanging("LOTE_LANCAMENTO");
                _LOTE_LANCAMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LOTE_LANCAMENTO");
                OnLOTE_LANCAMENTOChanged();
            }
        }
        private Nullable<global::System.Int32> _LOTE_LANCAMENTO;
        partial void OnLOTE_LANCAMENTOChanging(Nullable<global::System.Int32> value);
        partial void OnLOTE_LANCAMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> TIPO_MOVIMENTO
        {
            get
            {
                return _TIPO_MOVIMENTO;
            }
            set
            {
                // A byte holds only 0 to 255. A wider integer must be cast by the caller before
                // assignment, and an unchecked cast wraps, so 256 becomes 0.
                OnTIPO_MOVIMENTOChanging(value);
                ReportPropertyChanging("TIPO_MOVIMENTO");
                _TIPO_MOVIMENTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TIPO_MOVIMENTO");
                OnTIPO_MOVIMENTOChanged();
            }
        }
        private Nullable<global::System.Byte> _TIPO_MOVIMENTO;
        partial void OnTIPO_MOVIMENTOChanging(Nullable<global::System.Byte> value);
        partial void OnTIPO_MOVIMENTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> ID_IMPOSTO
        {
            get
            {
                return _ID_IMPOSTO;
            }
            set
            {
                OnID_IMPOSTOChanging(value);
                ReportPropertyChanging("ID_IMPOSTO");
                // Same nullable-byte handling as TIPO_MOVIMENTO, and every assignment is reported
                // even when the value is equal.
                _ID_IMPOSTO = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID_IMPOSTO");
                OnID_IMPOSTOChanged();
            }
        }
        /// <summary>
        /// Starts as null, because the factory never sets it.
        /// </summary>
        private Nullable<global::System.Byte> _ID_IMPOSTO;
        partial void OnID_IMPOSTOChanging(Nullable<global::System.Byte> value);
        partial void OnID_IMPOSTOChanged();

        #endregion
    }

    #endregion
}
