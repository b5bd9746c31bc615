/*
 * Defines two Entity Framework entity classes that map the tables W_LJ_LX_ETL_PARAMETRO_FILIAL and
 * W_LJ_LX_ETL_TIPO_FILIAL for change tracking and data-contract serialization. Each class has a
 * static factory that builds a new instance and assigns its required values through the public
 * setters. Every setter follows the same order: partial Changing hook, ReportPropertyChanging, a
 * write through StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed
 * hook. Setters of entity-key properties run that sequence only when the value differs, while the
 * other setters run it on every assignment. The two classes share no state.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

[assembly: System.Data.Objects.DataClasses.EdmSchemaAttribute()]

namespace SolsaDex.EDM
{
    #region Entities
    
    /// <summary>
    /// No Metadoc provided for target W_LJ_LX_ETL_PARAMETRO_FILIAL.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="W_LJ_LX_ETL_PARAMETRO_FILIAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class W_LJ_LX_ETL_PARAMETRO_FILIAL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_LJ_LX_ETL_PARAMETRO_FILIAL object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="cOD_FILIAL">Initial value of the COD_FILIAL property.</param>
        /// <param name="vALOR_ATUAL">Initial value of the VALOR_ATUAL property.</param>
        /// <param name="eMPRESA">Initial value of the EMPRESA property.</param>
        /// <param name="rEDE_LOJAS">Initial value of the REDE_LOJAS property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="rEDE_LOJAS_FILIAL">Initial value of the REDE_LOJAS_FILIAL property.</param>
        /// <param name="uF">Initial value of the UF property.</param>
        public static W_LJ_LX_ETL_PARAMETRO_FILIAL CreateW_LJ_LX_ETL_PARAMETRO_FILIAL(global::System.String cODIGO_FILIAL, global::System.String cOD_FILIAL, global::System.String vALOR_ATUAL, global::System.Int32 eMPRESA, global::System.String rEDE_LOJAS, global::System.String fILIAL, global::System.String rEDE_LOJAS_FILIAL, global::System.String uF)
        {
            // Assigning through the properties rather than the backing fields means the hooks and
            // change reports run for each required value, and non-key strings are null-checked
            // here.
            W_LJ_LX_ETL_PARAMETRO_FILIAL w_LJ_LX_ETL_PARAMETRO_FILIAL = new W_LJ_LX_ETL_PARAMETRO_FILIAL();
            // CODIGO_FILIAL is a key property whose setter is guarded. A null argument equals the
            // field's default null, so the guard skips the assignment and SetValidValue never sees
            // it; the key stays null without an exception.
            w_LJ_LX_ETL_PARAMETRO_FILIAL.CODIGO_FILIAL = cODIGO_FILIAL;
            w_LJ_LX_ETL_PARAMETRO_FILIAL.COD_FILIAL = cOD_FILIAL;
            w_LJ_LX_ETL_PARAMETRO_FILIAL.VALOR_ATUAL = vALOR_ATUAL;
            // EMPRESA is a non-nullable Int32, so any value, including 0, is stored and reported.
            w_LJ_LX_ETL_PARAMETRO_FILIAL.EMPRESA = eMPRESA;
            w_LJ_LX_ETL_PARAMETRO_FILIAL.REDE_LOJAS = rEDE_LOJAS;
            w_LJ_LX_ETL_PARAMETRO_FILIAL.FILIAL = fILIAL;
            w_LJ_LX_ETL_PARAMETRO_FILIAL.REDE_LOJAS_FILIAL = rEDE_LOJAS_FILIAL;
            w_LJ_LX_ETL_PARAMETRO_FILIAL.UF = uF;
            return w_LJ_LX_ETL_PARAMETRO_FILIAL;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc provided for target CODIGO_FILIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
        {
            get
            {
                return _CODIGO_FILIAL;
            }
            set
            {
                // Key setters compare first, so assigning the value the entity already holds, e.g.
                // "01" over "01", raises neither hook nor change report. Strings compare by
                // content here, not by reference.
                if (_CODIGO_FILIAL != value)
                {
                    // The Changing hook runs while the field still holds the old value, so a
                    // partial implementation can read both the old and the new value.
                    OnCODIGO_FILIALChanging(value);
                    // Reported before the write so the change tracker sees the property in its old
                    // state before the field changes.
                    ReportPropertyChanging("CODIGO_FILIAL");
                    // With false as the nullability flag, SetValidValue throws for a null string,
                    // matching IsNullable = false in the attribute above.
                    _CODIGO_FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_FILIAL");
                    // Runs last, after the tracker has been told the change is done, so the hook
                    // sees the stored value.
                    OnCODIGO_FILIALChanged();
                }
            }
        }
        /// <summary>
        /// Stays null until the factory or a setter assigns it; the getter returns it as it is.
        /// </summary>
        private global::System.String _CODIGO_FILIAL;
        /// <summary>
        /// If no other part of this partial class implements these hooks, the calls to them do not
        /// run.
        /// </summary>
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc provided for target COD_FILIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String COD_FILIAL
        {
            get
            {
                return _COD_FILIAL;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning "X" over "X" still raises
                // both hooks and both change reports.
                OnCOD_FILIALChanging(value);
                ReportPropertyChanging("COD_FILIAL");
                _COD_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("COD_FILIAL");
                OnCOD_FILIALChanged();
            }
        }
        private global::System.String _COD_FILIAL;
        partial void OnCOD_FILIALChanging(global::System.String value);
        partial void OnCOD_FILIALChanged();
    
        /// <summary>
        /// No Metadoc provided for target VALOR_ATUAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String VALOR_ATUAL
        {
            get
            {
                return _VALOR_ATUAL;
            }
            set
            {
                OnVALOR_ATUALChanging(value);
                ReportPropertyChanging("VALOR_ATUAL");
                _VALOR_ATUAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("VALOR_ATUAL");
                OnVALOR_ATUALChanged();
            }
        }
        private global::System.String _VALOR_ATUAL;
        partial void OnVALOR_ATUALChanging(global::System.String value);
        partial void OnVALOR_ATUALChanged();
    
        /// <summary>
        /// No Metadoc provided for target EMPRESA.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return _EMPRESA;
            }
            set
            {
                OnEMPRESAChanging(value);
                ReportPropertyChanging("EMPRESA");
                // The Int32 overload of SetValidValue takes no nullability flag because the value
                // can never be null.
                _EMPRESA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA");
                OnEMPRESAChanged();
            }
        }
        private global::System.Int32 _EMPRESA;
        partial void OnEMPRESAChanging(global::System.Int32 value);
        partial void OnEMPRESAChanged();
    
        /// <summary>
        /// No Metadoc provided for target REDE_LOJAS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                // REDE_LOJAS is mapped as non-nullable in this entity, so null throws here, unlike
                // the nullable property of the same name in W_LJ_LX_ETL_TIPO_FILIAL.
                _REDE_LOJAS = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private global::System.String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(global::System.String value);
        partial void OnREDE_LOJASChanged();
    
        /// <summary>
        /// No Metadoc provided for target FILIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                // FILIAL is one of three properties marked EntityKeyProperty = true in this class,
                // together with CODIGO_FILIAL and UF, so together they form a composite key, and
                // each is guarded the same way.
                if (_FILIAL != value)
                {
                    OnFILIALChanging(value);
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                    OnFILIALChanged();
                }
            }
        }
        private global::System.String _FILIAL;
        partial void OnFILIALChanging(global::System.String value);
        partial void OnFILIALChanged();
    
        /// <summary>
        /// No Metadoc provided for target REDE_LOJAS_FILIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String REDE_LOJAS_FILIAL
        {
            get
            {
                return _REDE_LOJAS_FILIAL;
            }
            set
            {
                OnREDE_LOJAS_FILIALChanging(value);
                ReportPropertyChanging("REDE_LOJAS_FILIAL");
                // Null is rejected because the mapping above says IsNullable = false.
                _REDE_LOJAS_FILIAL = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("REDE_LOJAS_FILIAL");
                OnREDE_LOJAS_FILIALChanged();
            }
        }
        private global::System.String _REDE_LOJAS_FILIAL;
        partial void OnREDE_LOJAS_FILIALChanging(global::System.String value);
        partial void OnREDE_LOJAS_FILIALChanged();
    
        /// <summary>
        /// No Metadoc provided for target UF.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String UF
        {
            get
            {
                return _UF;
            }
            set
            {
                // UF is the third key part; like the other key setters it skips everything when
                // the value is unchanged.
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

        #endregion
    
    }
    
    /// <summary>
    /// No Metadoc provided for target W_LJ_LX_ETL_TIPO_FILIAL.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SolsaDexEDM", Name="W_LJ_LX_ETL_TIPO_FILIAL")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class W_LJ_LX_ETL_TIPO_FILIAL : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new W_LJ_LX_ETL_TIPO_FILIAL object.
        /// </summary>
        /// <param name="cODIGO_FILIAL">Initial value of the CODIGO_FILIAL property.</param>
        /// <param name="iD_ETL_TIPO">Initial value of the ID_ETL_TIPO property.</param>
        /// <param name="uLTIMO_LOTE">Initial value of the ULTIMO_LOTE property.</param>
        /// <param name="eMPRESA_FILIAL">Initial value of the EMPRESA_FILIAL property.</param>
        public static W_LJ_LX_ETL_TIPO_FILIAL CreateW_LJ_LX_ETL_TIPO_FILIAL(global::System.String cODIGO_FILIAL, global::System.Int16 iD_ETL_TIPO, global::System.Int32 uLTIMO_LOTE, global::System.Int32 eMPRESA_FILIAL)
        {
            // The factory takes only the four non-nullable properties. REDE_LOJAS is left at its
            // default null, which its nullable mapping allows.
            W_LJ_LX_ETL_TIPO_FILIAL w_LJ_LX_ETL_TIPO_FILIAL = new W_LJ_LX_ETL_TIPO_FILIAL();
            w_LJ_LX_ETL_TIPO_FILIAL.CODIGO_FILIAL = cODIGO_FILIAL;
            // ID_ETL_TIPO defaults to 0, so passing 0 on a new object matches the guard below and
            // no change is reported for it.
            w_LJ_LX_ETL_TIPO_FILIAL.ID_ETL_TIPO = iD_ETL_TIPO;
            w_LJ_LX_ETL_TIPO_FILIAL.ULTIMO_LOTE = uLTIMO_LOTE;
            w_LJ_LX_ETL_TIPO_FILIAL.EMPRESA_FILIAL = eMPRESA_FILIAL;
            return w_LJ_LX_ETL_TIPO_FILIAL;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadoc provided for target CODIGO_FILIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_FILIAL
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
        private global::System.String _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(global::System.String value);
        partial void OnCODIGO_FILIALChanged();
    
        /// <summary>
        /// No Metadoc provided for target ID_ETL_TIPO.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int16 ID_ETL_TIPO
        {
            get
            {
                return _ID_ETL_TIPO;
            }
            set
            {
                // Compares the Int16 values, e.g. 3 over 3 is skipped while 3 over 4 runs the full
                // sequence.
                if (_ID_ETL_TIPO != value)
                {
                    OnID_ETL_TIPOChanging(value);
                    ReportPropertyChanging("ID_ETL_TIPO");
                    // No nullability flag is passed because an Int16 can never be null.
                    _ID_ETL_TIPO = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ID_ETL_TIPO");
                    OnID_ETL_TIPOChanged();
                }
            }
        }
        private global::System.Int16 _ID_ETL_TIPO;
        partial void OnID_ETL_TIPOChanging(global::System.Int16 value);
        partial void OnID_ETL_TIPOChanged();
    
        /// <summary>
        /// No Metadoc provided for target ULTIMO_LOTE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 ULTIMO_LOTE
        {
            get
            {
                return _ULTIMO_LOTE;
            }
            set
            {
                // ULTIMO_LOTE is not a key property, so every assignment is reported, even when
                // the number is unchanged.
                OnULTIMO_LOTEChanging(value);
                ReportPropertyChanging("ULTIMO_LOTE");
                _ULTIMO_LOTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ULTIMO_LOTE");
                OnULTIMO_LOTEChanged();
            }
        }
        private global::System.Int32 _ULTIMO_LOTE;
        partial void OnULTIMO_LOTEChanging(global::System.Int32 value);
        partial void OnULTIMO_LOTEChanged();
    
        /// <summary>
        /// No Metadoc provided for target REDE_LOJAS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String REDE_LOJAS
        {
            get
            {
                return _REDE_LOJAS;
            }
            set
            {
                OnREDE_LOJASChanging(value);
                ReportPropertyChanging("REDE_LOJAS");
                // Passing true lets SetValidValue accept null, matching IsNullable = true on this
                // property.
                _REDE_LOJAS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("REDE_LOJAS");
                OnREDE_LOJASChanged();
            }
        }
        private global::System.String _REDE_LOJAS;
        partial void OnREDE_LOJASChanging(global::System.String value);
        partial void OnREDE_LOJASChanged();
    
        /// <summary>
        /// No Metadoc provided for target EMPRESA_FILIAL.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 EMPRESA_FILIAL
        {
            get
            {
                return _EMPRESA_FILIAL;
            }
            set
            {
                OnEMPRESA_FILIALChanging(value);
                ReportPropertyChanging("EMPRESA_FILIAL");
                // Any Int32 value is accepted; no range is enforced in this setter.
                _EMPRESA_FILIAL = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EMPRESA_FILIAL");
                OnEMPRESA_FILIALChanged();
            }
        }
        /// <summary>
        /// Holds 0 until the factory or a setter assigns a value.
        /// </summary>
        private global::System.Int32 _EMPRESA_FILIAL;
        partial void OnEMPRESA_FILIALChanging(global::System.Int32 value);
        partial void OnEMPRESA_FILIALChanged();

        #endregion
    
    }

    #endregion
    

    #region Complex Types

    #endregion
}
