namespace Beltaro.POS9522.EDM {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    using System.Xml.Serialization;

    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9522EDM", Name="INVENTARIO_AJUSTE")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class INVENTARIO_AJUSTE : EntityObject {
        /// <summary>
        /// Create a new INVENTARIO_AJUSTE object.
        /// </summary>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="cODIGO_INVENTARIO">Initial value of the CODIGO_INVENTARIO property.</param>
        public static INVENTARIO_AJUSTE CreateINVENTARIO_AJUSTE(global::System.String cOR_PRODUTO, global::System.String pRODUTO, global::System.String fILIAL, global::System.String cODIGO_INVENTARIO) {
            INVENTARIO_AJUSTE iNVENTARIO_AJUSTE = new INVENTARIO_AJUSTE();
            iNVENTARIO_AJUSTE.COR_PRODUTO = cOR_PRODUTO;
            iNVENTARIO_AJUSTE.PRODUTO = pRODUTO;
            iNVENTARIO_AJUSTE.FILIAL = fILIAL;
            iNVENTARIO_AJUSTE.CODIGO_INVENTARIO = cODIGO_INVENTARIO;
            return iNVENTARIO_AJUSTE;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A6 {
            get {
                return _A6;
            }
            set {
                OnA6Changing(value);
                ReportPropertyChanging("A6");
                _A6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A6");
                OnA6Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A6;
        partial void OnA6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A5 {
            get {
                return _A5;
            }
            set {
                OnA5Changing(value);
                ReportPropertyChanging("A5");
                _A5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A5");
                OnA5Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A5;
        partial void OnA5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A4 {
            get {
                return _A4;
            }
            set {
                OnA4Changing(value);
                ReportPropertyChanging("A4");
                _A4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A4");
                OnA4Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A4;
        partial void OnA4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A3 {
            get {
                return _A3;
            }
            set {
                OnA3Changing(value);
                ReportPropertyChanging("A3");
                _A3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A3");
                OnA3Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A3;
        partial void OnA3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A2 {
            get {
                return _A2;
            }
            set {
                OnA2Changing(value);
                ReportPropertyChanging("A2");
                _A2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A2");
                OnA2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A2;
        partial void OnA2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A1 {
            get {
                return _A1;
            }
            set {
                OnA1Changing(value);
                ReportPropertyChanging("A1");
                _A1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A1");
                OnA1Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A1;
        partial void OnA1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> QTDE_AJUSTE {
            get {
                return _QTDE_AJUSTE;
            }
            set {
                OnQTDE_AJUSTEChanging(value);
                ReportPropertyChanging("QTDE_AJUSTE");
                _QTDE_AJUSTE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_AJUSTE");
                OnQTDE_AJUSTEChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_AJUSTE;
        partial void OnQTDE_AJUSTEChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_AJUSTEChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                if (_COR_PRODUTO != value) {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                    OnCOR_PRODUTOChanged();
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        partial void OnCOR_PRODUTOChanging(global::System.String value);
        partial void OnCOR_PRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                if (_PRODUTO != value) {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                    OnPRODUTOChanged();
                }
            }
        }
        private global::System.String _PRODUTO;
        partial void OnPRODUTOChanging(global::System.String value);
        partial void OnPRODUTOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL {
            get {
                return _FILIAL;
            }
            set {
                if (_FILIAL != value) {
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
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String CODIGO_INVENTARIO {
            get {
                return _CODIGO_INVENTARIO;
            }
            set {
                if (_CODIGO_INVENTARIO != value) {
                    OnCODIGO_INVENTARIOChanging(value);
                    ReportPropertyChanging("CODIGO_INVENTARIO");
                    _CODIGO_INVENTARIO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("CODIGO_INVENTARIO");
                    OnCODIGO_INVENTARIOChanged();
                }
            }
        }
        private global::System.String _CODIGO_INVENTARIO;
        partial void OnCODIGO_INVENTARIOChanging(global::System.String value);
        partial void OnCODIGO_INVENTARIOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A22 {
            get {
                return _A22;
            }
            set {
                OnA22Changing(value);
                ReportPropertyChanging("A22");
                _A22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A22");
                OnA22Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A22;
        partial void OnA22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A21 {
            get {
                return _A21;
            }
            set {
                OnA21Changing(value);
                ReportPropertyChanging("A21");
                _A21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A21");
                OnA21Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A21;
        partial void OnA21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A20 {
            get {
                return _A20;
            }
            set {
                OnA20Changing(value);
                ReportPropertyChanging("A20");
                _A20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A20");
                OnA20Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A20;
        partial void OnA20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A19 {
            get {
                return _A19;
            }
            set {
                OnA19Changing(value);
                ReportPropertyChanging("A19");
                _A19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A19");
                OnA19Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A19;
        partial void OnA19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A18 {
            get {
                return _A18;
            }
            set {
                OnA18Changing(value);
                ReportPropertyChanging("A18");
                _A18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A18");
                OnA18Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A18;
        partial void OnA18Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A17 {
            get {
                return _A17;
            }
            set {
                OnA17Changing(value);
                ReportPropertyChanging("A17");
                _A17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A17");
                OnA17Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A17;
        partial void OnA17Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A16 {
            get {
                return _A16;
            }
            set {
                OnA16Changing(value);
                ReportPropertyChanging("A16");
                _A16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A16");
                OnA16Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A16;
        partial void OnA16Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A15 {
            get {
                return _A15;
            }
            set {
                OnA15Changing(value);
                ReportPropertyChanging("A15");
                _A15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A15");
                OnA15Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A15;
        partial void OnA15Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A14 {
            get {
                return _A14;
            }
            set {
                OnA14Changing(value);
                ReportPropertyChanging("A14");
                _A14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A14");
                OnA14Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A14;
        partial void OnA14Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A13 {
            get {
                return _A13;
            }
            set {
                OnA13Changing(value);
                ReportPropertyChanging("A13");
                _A13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A13");
                OnA13Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A13;
        partial void OnA13Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A12 {
            get {
                return _A12;
            }
            set {
                OnA12Changing(value);
                ReportPropertyChanging("A12");
                _A12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A12");
                OnA12Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A12;
        partial void OnA12Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A11 {
            get {
                return _A11;
            }
            set {
                OnA11Changing(value);
                ReportPropertyChanging("A11");
                _A11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A11");
                OnA11Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A11;
        partial void OnA11Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A10 {
            get {
                return _A10;
            }
            set {
                OnA10Changing(value);
                ReportPropertyChanging("A10");
                _A10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A10");
                OnA10Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A10;
        partial void OnA10Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A9 {
            get {
                return _A9;
            }
            set {
                OnA9Changing(value);
                ReportPropertyChanging("A9");
                _A9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A9");
                OnA9Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A9;
        partial void OnA9Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A8 {
            get {
                return _A8;
            }
            set {
                OnA8Changing(value);
                ReportPropertyChanging("A8");
                _A8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A8");
                OnA8Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A8;
        partial void OnA8Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A7 {
            get {
                return _A7;
            }
            set {
                OnA7Changing(value);
                ReportPropertyChanging("A7");
                _A7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A7");
                OnA7Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A7;
        partial void OnA7Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A38 {
            get {
                return _A38;
            }
            set {
                OnA38Changing(value);
                ReportPropertyChanging("A38");
                _A38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A38");
                OnA38Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A38;
        partial void OnA38Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA38Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A37 {
            get {
                return _A37;
            }
            set {
                OnA37Changing(value);
                ReportPropertyChanging("A37");
                _A37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A37");
                OnA37Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A37;
        partial void OnA37Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA37Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A36 {
            get {
                return _A36;
            }
            set {
                OnA36Changing(value);
                ReportPropertyChanging("A36");
                _A36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A36");
                OnA36Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A36;
        partial void OnA36Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A35 {
            get {
                return _A35;
            }
            set {
                OnA35Changing(value);
                ReportPropertyChanging("A35");
                _A35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A35");
                OnA35Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A35;
        partial void OnA35Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA35Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A34 {
            get {
                return _A34;
            }
            set {
                OnA34Changing(value);
                ReportPropertyChanging("A34");
                _A34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A34");
                OnA34Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A34;
        partial void OnA34Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA34Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A33 {
            get {
                return _A33;
            }
            set {
                OnA33Changing(value);
                ReportPropertyChanging("A33");
                _A33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A33");
                OnA33Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A33;
        partial void OnA33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA33Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A32 {
            get {
                return _A32;
            }
            set {
                OnA32Changing(value);
                ReportPropertyChanging("A32");
                _A32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A32");
                OnA32Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A32;
        partial void OnA32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA32Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A31 {
            get {
                return _A31;
            }
            set {
                OnA31Changing(value);
                ReportPropertyChanging("A31");
                _A31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A31");
                OnA31Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A31;
        partial void OnA31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A30 {
            get {
                return _A30;
            }
            set {
                OnA30Changing(value);
                ReportPropertyChanging("A30");
                _A30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A30");
                OnA30Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A30;
        partial void OnA30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A29 {
            get {
                return _A29;
            }
            set {
                OnA29Changing(value);
                ReportPropertyChanging("A29");
                _A29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A29");
                OnA29Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A29;
        partial void OnA29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A28 {
            get {
                return _A28;
            }
            set {
                OnA28Changing(value);
                ReportPropertyChanging("A28");
                _A28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A28");
                OnA28Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A28;
        partial void OnA28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A27 {
            get {
                return _A27;
            }
            set {
                OnA27Changing(value);
                ReportPropertyChanging("A27");
                _A27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A27");
                OnA27Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A27;
        partial void OnA27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A26 {
            get {
                return _A26;
            }
            set {
                OnA26Changing(value);
                ReportPropertyChanging("A26");
                _A26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A26");
                OnA26Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A26;
        partial void OnA26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A25 {
            get {
                return _A25;
            }
            set {
                OnA25Changing(value);
                ReportPropertyChanging("A25");
                _A25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A25");
                OnA25Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A25;
        partial void OnA25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A24 {
            get {
                return _A24;
            }
            set {
                OnA24Changing(value);
                ReportPropertyChanging("A24");
                _A24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A24");
                OnA24Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A24;
        partial void OnA24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A23 {
            get {
                return _A23;
            }
            set {
                OnA23Changing(value);
                ReportPropertyChanging("A23");
                _A23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A23");
                OnA23Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A23;
        partial void OnA23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA23Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A48 {
            get {
                return _A48;
            }
            set {
                OnA48Changing(value);
                ReportPropertyChanging("A48");
                _A48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A48");
                OnA48Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A48;
        partial void OnA48Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA48Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A47 {
            get {
                return _A47;
            }
            set {
                OnA47Changing(value);
                ReportPropertyChanging("A47");
                _A47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A47");
                OnA47Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A47;
        partial void OnA47Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA47Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A46 {
            get {
                return _A46;
            }
            set {
                OnA46Changing(value);
                ReportPropertyChanging("A46");
                _A46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A46");
                OnA46Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A46;
        partial void OnA46Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA46Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A45 {
            get {
                return _A45;
            }
            set {
                OnA45Changing(value);
                ReportPropertyChanging("A45");
                _A45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A45");
                OnA45Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A45;
        partial void OnA45Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA45Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A44 {
            get {
                return _A44;
            }
            set {
                OnA44Changing(value);
                ReportPropertyChanging("A44");
                _A44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A44");
                OnA44Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A44;
        partial void OnA44Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA44Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A43 {
            get {
                return _A43;
            }
            set {
                OnA43Changing(value);
                ReportPropertyChanging("A43");
                _A43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A43");
                OnA43Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A43;
        partial void OnA43Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA43Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A42 {
            get {
                return _A42;
            }
            set {
                OnA42Changing(value);
                ReportPropertyChanging("A42");
                _A42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A42");
                OnA42Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A42;
        partial void OnA42Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA42Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A41 {
            get {
                return _A41;
            }
            set {
                OnA41Changing(value);
                ReportPropertyChanging("A41");
                _A41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A41");
                OnA41Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A41;
        partial void OnA41Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA41Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A40 {
            get {
                return _A40;
            }
            set {
                OnA40Changing(value);
                ReportPropertyChanging("A40");
                _A40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A40");
                OnA40Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A40;
        partial void OnA40Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA40Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> A39 {
            get {
                return _A39;
            }
            set {
                OnA39Changing(value);
                ReportPropertyChanging("A39");
                _A39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("A39");
                OnA39Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _A39;
        partial void OnA39Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnA39Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9522EDM", "XFK13971_INVENTARIO_AJUSTE", "INVENTARIO")]
        public INVENTARIO INVENTARIO {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<INVENTARIO> INVENTARIOReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<INVENTARIO>("PriviNia9522EDM.XFK13971_INVENTARIO_AJUSTE", "INVENTARIO", value);
                }
            }
        }
        #endregion
    }

    #endregion
}
