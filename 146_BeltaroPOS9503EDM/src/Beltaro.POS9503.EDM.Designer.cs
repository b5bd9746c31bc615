#pragma warning disable 1591

using System;

namespace Beltaro.POS9503.EDM {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="COMPRAS_PROD_CANCELADA")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class COMPRAS_PROD_CANCELADA : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new COMPRAS_PROD_CANCELADA object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="pEDIDO">Initial value of the PEDIDO property.</param>
        /// <param name="eNTREGA">Initial value of the ENTREGA property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="iTEM">Initial value of the ITEM property.</param>
        /// <param name="dATA">Initial value of the DATA property.</param>
        public static COMPRAS_PROD_CANCELADA CreateCOMPRAS_PROD_CANCELADA(global::System.String pRODUTO, global::System.String pEDIDO, global::System.DateTime eNTREGA, global::System.String cOR_PRODUTO, global::System.String iTEM, global::System.DateTime dATA) {
            COMPRAS_PROD_CANCELADA compras_PROD_CANCELADA = new COMPRAS_PROD_CANCELADA();
            compras_PROD_CANCELADA.PRODUTO = pRODUTO;
            compras_PROD_CANCELADA.PEDIDO = pEDIDO;
            compras_PROD_CANCELADA.ENTREGA = eNTREGA;
            compras_PROD_CANCELADA.COR_PRODUTO = cOR_PRODUTO;
            compras_PROD_CANCELADA.ITEM = iTEM;
            compras_PROD_CANCELADA.DATA = dATA;
            return compras_PROD_CANCELADA;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                if (_PRODUTO != value) {
                    OnPRODUTOChanging(value);
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PEDIDO {
            get {
                return _PEDIDO;
            }
            set {
                if (_PEDIDO != value) {
                    OnPEDIDOChanging(value);
                    ReportPropertyChanging("PEDIDO");
                    _PEDIDO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PEDIDO");
                    OnPEDIDOChanged();
                }
            }
        }
        private global::System.String _PEDIDO;
        partial void OnPEDIDOChanging(global::System.String value);
        partial void OnPEDIDOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime ENTREGA {
            get {
                return _ENTREGA;
            }
            set {
                if (_ENTREGA != value) {
                    OnENTREGAChanging(value);
                    ReportPropertyChanging("ENTREGA");
                    _ENTREGA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ENTREGA");
                    OnENTREGAChanged();
                }
            }
        }
        private global::System.DateTime _ENTREGA;
        partial void OnENTREGAChanging(global::System.DateTime value);
        partial void OnENTREGAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                if (_COR_PRODUTO != value) {
                    OnCOR_PRODUTOChanging(value);
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ITEM {
            get {
                return _ITEM;
            }
            set {
                if (_ITEM != value) {
                    OnITEMChanging(value);
                    ReportPropertyChanging("ITEM");
                    _ITEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ITEM");
                    OnITEMChanged();
                }
            }
        }
        private global::System.String _ITEM;
        partial void OnITEMChanging(global::System.String value);
        partial void OnITEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA {
            get {
                return _DATA;
            }
            set {
                if (_DATA != value) {
                    OnDATAChanging(value);
                    ReportPropertyChanging("DATA");
                    _DATA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DATA");
                    OnDATAChanged();
                }
            }
        }
        private global::System.DateTime _DATA;
        partial void OnDATAChanging(global::System.DateTime value);
        partial void OnDATAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE_CANCELADA {
            get {
                return _QTDE_CANCELADA;
            }
            set {
                OnQTDE_CANCELADAChanging(value);
                ReportPropertyChanging("QTDE_CANCELADA");
                _QTDE_CANCELADA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CANCELADA");
                OnQTDE_CANCELADAChanged();
            }
        }
        private Nullable<global::System.Int32> _QTDE_CANCELADA;
        partial void OnQTDE_CANCELADAChanging(Nullable<global::System.Int32> value);
        partial void OnQTDE_CANCELADAChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CODIGO_MOTIVO {
            get {
                return _CODIGO_MOTIVO;
            }
            set {
                OnCODIGO_MOTIVOChanging(value);
                ReportPropertyChanging("CODIGO_MOTIVO");
                _CODIGO_MOTIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CODIGO_MOTIVO");
                OnCODIGO_MOTIVOChanged();
            }
        }
        private global::System.String _CODIGO_MOTIVO;
        partial void OnCODIGO_MOTIVOChanging(global::System.String value);
        partial void OnCODIGO_MOTIVOChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO1 {
            get {
                return _CO1;
            }
            set {
                OnCO1Changing(value);
                ReportPropertyChanging("CO1");
                _CO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO1");
                OnCO1Changed();
            }
        }
        private Nullable<global::System.Int32> _CO1;
        partial void OnCO1Changing(Nullable<global::System.Int32> value);
        partial void OnCO1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO2 {
            get {
                return _CO2;
            }
            set {
                OnCO2Changing(value);
                ReportPropertyChanging("CO2");
                _CO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO2");
                OnCO2Changed();
            }
        }
        private Nullable<global::System.Int32> _CO2;
        partial void OnCO2Changing(Nullable<global::System.Int32> value);
        partial void OnCO2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO3 {
            get {
                return _CO3;
            }
            set {
                OnCO3Changing(value);
                ReportPropertyChanging("CO3");
                _CO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO3");
                OnCO3Changed();
            }
        }
        private Nullable<global::System.Int32> _CO3;
        partial void OnCO3Changing(Nullable<global::System.Int32> value);
        partial void OnCO3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO4 {
            get {
                return _CO4;
            }
            set {
                OnCO4Changing(value);
                ReportPropertyChanging("CO4");
                _CO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO4");
                OnCO4Changed();
            }
        }
        private Nullable<global::System.Int32> _CO4;
        partial void OnCO4Changing(Nullable<global::System.Int32> value);
        partial void OnCO4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO5 {
            get {
                return _CO5;
            }
            set {
                OnCO5Changing(value);
                ReportPropertyChanging("CO5");
                _CO5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO5");
                OnCO5Changed();
            }
        }
        private Nullable<global::System.Int32> _CO5;
        partial void OnCO5Changing(Nullable<global::System.Int32> value);
        partial void OnCO5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO6 {
            get {
                return _CO6;
            }
            set {
                OnCO6Changing(value);
                ReportPropertyChanging("CO6");
                _CO6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO6");
                OnCO6Changed();
            }
        }
        private Nullable<global::System.Int32> _CO6;
        partial void OnCO6Changing(Nullable<global::System.Int32> value);
        partial void OnCO6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO7 {
            get {
                return _CO7;
            }
            set {
                OnCO7Changing(value);
                ReportPropertyChanging("CO7");
                _CO7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO7");
                OnCO7Changed();
            }
        }
        private Nullable<global::System.Int32> _CO7;
        partial void OnCO7Changing(Nullable<global::System.Int32> value);
        partial void OnCO7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO8 {
            get {
                return _CO8;
            }
            set {
                OnCO8Changing(value);
                ReportPropertyChanging("CO8");
                _CO8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO8");
                OnCO8Changed();
            }
        }
        private Nullable<global::System.Int32> _CO8;
        partial void OnCO8Changing(Nullable<global::System.Int32> value);
        partial void OnCO8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO9 {
            get {
                return _CO9;
            }
            set {
                OnCO9Changing(value);
                ReportPropertyChanging("CO9");
                _CO9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO9");
                OnCO9Changed();
            }
        }
        private Nullable<global::System.Int32> _CO9;
        partial void OnCO9Changing(Nullable<global::System.Int32> value);
        partial void OnCO9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO10 {
            get {
                return _CO10;
            }
            set {
                OnCO10Changing(value);
                ReportPropertyChanging("CO10");
                _CO10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO10");
                OnCO10Changed();
            }
        }
        private Nullable<global::System.Int32> _CO10;
        partial void OnCO10Changing(Nullable<global::System.Int32> value);
        partial void OnCO10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO11 {
            get {
                return _CO11;
            }
            set {
                OnCO11Changing(value);
                ReportPropertyChanging("CO11");
                _CO11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO11");
                OnCO11Changed();
            }
        }
        private Nullable<global::System.Int32> _CO11;
        partial void OnCO11Changing(Nullable<global::System.Int32> value);
        partial void OnCO11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO12 {
            get {
                return _CO12;
            }
            set {
                OnCO12Changing(value);
                ReportPropertyChanging("CO12");
                _CO12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO12");
                OnCO12Changed();
            }
        }
        private Nullable<global::System.Int32> _CO12;
        partial void OnCO12Changing(Nullable<global::System.Int32> value);
        partial void OnCO12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO13 {
            get {
                return _CO13;
            }
            set {
                OnCO13Changing(value);
                ReportPropertyChanging("CO13");
                _CO13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO13");
                OnCO13Changed();
            }
        }
        private Nullable<global::System.Int32> _CO13;
        partial void OnCO13Changing(Nullable<global::System.Int32> value);
        partial void OnCO13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO14 {
            get {
                return _CO14;
            }
            set {
                OnCO14Changing(value);
                ReportPropertyChanging("CO14");
                _CO14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO14");
                OnCO14Changed();
            }
        }
        private Nullable<global::System.Int32> _CO14;
        partial void OnCO14Changing(Nullable<global::System.Int32> value);
        partial void OnCO14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO15 {
            get {
                return _CO15;
            }
            set {
                OnCO15Changing(value);
                ReportPropertyChanging("CO15");
                _CO15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO15");
                OnCO15Changed();
            }
        }
        private Nullable<global::System.Int32> _CO15;
        partial void OnCO15Changing(Nullable<global::System.Int32> value);
        partial void OnCO15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO16 {
            get {
                return _CO16;
            }
            set {
                OnCO16Changing(value);
                ReportPropertyChanging("CO16");
                _CO16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO16");
                OnCO16Changed();
            }
        }
        private Nullable<global::System.Int32> _CO16;
        partial void OnCO16Changing(Nullable<global::System.Int32> value);
        partial void OnCO16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO17 {
            get {
                return _CO17;
            }
            set {
                OnCO17Changing(value);
                ReportPropertyChanging("CO17");
                _CO17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO17");
                OnCO17Changed();
            }
        }
        private Nullable<global::System.Int32> _CO17;
        partial void OnCO17Changing(Nullable<global::System.Int32> value);
        partial void OnCO17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO18 {
            get {
                return _CO18;
            }
            set {
                OnCO18Changing(value);
                ReportPropertyChanging("CO18");
                _CO18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO18");
                OnCO18Changed();
            }
        }
        private Nullable<global::System.Int32> _CO18;
        partial void OnCO18Changing(Nullable<global::System.Int32> value);
        partial void OnCO18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO19 {
            get {
                return _CO19;
            }
            set {
                OnCO19Changing(value);
                ReportPropertyChanging("CO19");
                _CO19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO19");
                OnCO19Changed();
            }
        }
        private Nullable<global::System.Int32> _CO19;
        partial void OnCO19Changing(Nullable<global::System.Int32> value);
        partial void OnCO19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO20 {
            get {
                return _CO20;
            }
            set {
                OnCO20Changing(value);
                ReportPropertyChanging("CO20");
                _CO20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO20");
                OnCO20Changed();
            }
        }
        private Nullable<global::System.Int32> _CO20;
        partial void OnCO20Changing(Nullable<global::System.Int32> value);
        partial void OnCO20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO21 {
            get {
                return _CO21;
            }
            set {
                OnCO21Changing(value);
                ReportPropertyChanging("CO21");
                _CO21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO21");
                OnCO21Changed();
            }
        }
        private Nullable<global::System.Int32> _CO21;
        partial void OnCO21Changing(Nullable<global::System.Int32> value);
        partial void OnCO21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO22 {
            get {
                return _CO22;
            }
            set {
                OnCO22Changing(value);
                ReportPropertyChanging("CO22");
                _CO22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO22");
                OnCO22Changed();
            }
        }
        private Nullable<global::System.Int32> _CO22;
        partial void OnCO22Changing(Nullable<global::System.Int32> value);
        partial void OnCO22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO23 {
            get {
                return _CO23;
            }
            set {
                OnCO23Changing(value);
                ReportPropertyChanging("CO23");
                _CO23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO23");
                OnCO23Changed();
            }
        }
        private Nullable<global::System.Int32> _CO23;
        partial void OnCO23Changing(Nullable<global::System.Int32> value);
        partial void OnCO23Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO24 {
            get {
                return _CO24;
            }
            set {
                OnCO24Changing(value);
                ReportPropertyChanging("CO24");
                _CO24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO24");
                OnCO24Changed();
            }
        }
        private Nullable<global::System.Int32> _CO24;
        partial void OnCO24Changing(Nullable<global::System.Int32> value);
        partial void OnCO24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO25 {
            get {
                return _CO25;
            }
            set {
                OnCO25Changing(value);
                ReportPropertyChanging("CO25");
                _CO25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO25");
                OnCO25Changed();
            }
        }
        private Nullable<global::System.Int32> _CO25;
        partial void OnCO25Changing(Nullable<global::System.Int32> value);
        partial void OnCO25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO26 {
            get {
                return _CO26;
            }
            set {
                OnCO26Changing(value);
                ReportPropertyChanging("CO26");
                _CO26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO26");
                OnCO26Changed();
            }
        }
        private Nullable<global::System.Int32> _CO26;
        partial void OnCO26Changing(Nullable<global::System.Int32> value);
        partial void OnCO26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO27 {
            get {
                return _CO27;
            }
            set {
                OnCO27Changing(value);
                ReportPropertyChanging("CO27");
                _CO27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO27");
                OnCO27Changed();
            }
        }
        private Nullable<global::System.Int32> _CO27;
        partial void OnCO27Changing(Nullable<global::System.Int32> value);
        partial void OnCO27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO28 {
            get {
                return _CO28;
            }
            set {
                OnCO28Changing(value);
                ReportPropertyChanging("CO28");
                _CO28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO28");
                OnCO28Changed();
            }
        }
        private Nullable<global::System.Int32> _CO28;
        partial void OnCO28Changing(Nullable<global::System.Int32> value);
        partial void OnCO28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO29 {
            get {
                return _CO29;
            }
            set {
                OnCO29Changing(value);
                ReportPropertyChanging("CO29");
                _CO29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO29");
                OnCO29Changed();
            }
        }
        private Nullable<global::System.Int32> _CO29;
        partial void OnCO29Changing(Nullable<global::System.Int32> value);
        partial void OnCO29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO30 {
            get {
                return _CO30;
            }
            set {
                OnCO30Changing(value);
                ReportPropertyChanging("CO30");
                _CO30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO30");
                OnCO30Changed();
            }
        }
        private Nullable<global::System.Int32> _CO30;
        partial void OnCO30Changing(Nullable<global::System.Int32> value);
        partial void OnCO30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO31 {
            get {
                return _CO31;
            }
            set {
                OnCO31Changing(value);
                ReportPropertyChanging("CO31");
                _CO31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO31");
                OnCO31Changed();
            }
        }
        private Nullable<global::System.Int32> _CO31;
        partial void OnCO31Changing(Nullable<global::System.Int32> value);
        partial void OnCO31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO32 {
            get {
                return _CO32;
            }
            set {
                OnCO32Changing(value);
                ReportPropertyChanging("CO32");
                _CO32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO32");
                OnCO32Changed();
            }
        }
        private Nullable<global::System.Int32> _CO32;
        partial void OnCO32Changing(Nullable<global::System.Int32> value);
        partial void OnCO32Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO33 {
            get {
                return _CO33;
            }
            set {
                OnCO33Changing(value);
                ReportPropertyChanging("CO33");
                _CO33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO33");
                OnCO33Changed();
            }
        }
        private Nullable<global::System.Int32> _CO33;
        partial void OnCO33Changing(Nullable<global::System.Int32> value);
        partial void OnCO33Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO34 {
            get {
                return _CO34;
            }
            set {
                OnCO34Changing(value);
                ReportPropertyChanging("CO34");
                _CO34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO34");
                OnCO34Changed();
            }
        }
        private Nullable<global::System.Int32> _CO34;
        partial void OnCO34Changing(Nullable<global::System.Int32> value);
        partial void OnCO34Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO35 {
            get {
                return _CO35;
            }
            set {
                OnCO35Changing(value);
                ReportPropertyChanging("CO35");
                _CO35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO35");
                OnCO35Changed();
            }
        }
        private Nullable<global::System.Int32> _CO35;
        partial void OnCO35Changing(Nullable<global::System.Int32> value);
        partial void OnCO35Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO36 {
            get {
                return _CO36;
            }
            set {
                OnCO36Changing(value);
                ReportPropertyChanging("CO36");
                _CO36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO36");
                OnCO36Changed();
            }
        }
        private Nullable<global::System.Int32> _CO36;
        partial void OnCO36Changing(Nullable<global::System.Int32> value);
        partial void OnCO36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO37 {
            get {
                return _CO37;
            }
            set {
                OnCO37Changing(value);
                ReportPropertyChanging("CO37");
                _CO37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO37");
                OnCO37Changed();
            }
        }
        private Nullable<global::System.Int32> _CO37;
        partial void OnCO37Changing(Nullable<global::System.Int32> value);
        partial void OnCO37Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO38 {
            get {
                return _CO38;
            }
            set {
                OnCO38Changing(value);
                ReportPropertyChanging("CO38");
                _CO38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO38");
                OnCO38Changed();
            }
        }
        private Nullable<global::System.Int32> _CO38;
        partial void OnCO38Changing(Nullable<global::System.Int32> value);
        partial void OnCO38Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO39 {
            get {
                return _CO39;
            }
            set {
                OnCO39Changing(value);
                ReportPropertyChanging("CO39");
                _CO39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO39");
                OnCO39Changed();
            }
        }
        private Nullable<global::System.Int32> _CO39;
        partial void OnCO39Changing(Nullable<global::System.Int32> value);
        partial void OnCO39Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO40 {
            get {
                return _CO40;
            }
            set {
                OnCO40Changing(value);
                ReportPropertyChanging("CO40");
                _CO40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO40");
                OnCO40Changed();
            }
        }
        private Nullable<global::System.Int32> _CO40;
        partial void OnCO40Changing(Nullable<global::System.Int32> value);
        partial void OnCO40Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO41 {
            get {
                return _CO41;
            }
            set {
                OnCO41Changing(value);
                ReportPropertyChanging("CO41");
                _CO41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO41");
                OnCO41Changed();
            }
        }
        private Nullable<global::System.Int32> _CO41;
        partial void OnCO41Changing(Nullable<global::System.Int32> value);
        partial void OnCO41Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO42 {
            get {
                return _CO42;
            }
            set {
                OnCO42Changing(value);
                ReportPropertyChanging("CO42");
                _CO42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO42");
                OnCO42Changed();
            }
        }
        private Nullable<global::System.Int32> _CO42;
        partial void OnCO42Changing(Nullable<global::System.Int32> value);
        partial void OnCO42Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO43 {
            get {
                return _CO43;
            }
            set {
                OnCO43Changing(value);
                ReportPropertyChanging("CO43");
                _CO43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO43");
                OnCO43Changed();
            }
        }
        private Nullable<global::System.Int32> _CO43;
        partial void OnCO43Changing(Nullable<global::System.Int32> value);
        partial void OnCO43Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO44 {
            get {
                return _CO44;
            }
            set {
                OnCO44Changing(value);
                ReportPropertyChanging("CO44");
                _CO44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO44");
                OnCO44Changed();
            }
        }
        private Nullable<global::System.Int32> _CO44;
        partial void OnCO44Changing(Nullable<global::System.Int32> value);
        partial void OnCO44Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO45 {
            get {
                return _CO45;
            }
            set {
                OnCO45Changing(value);
                ReportPropertyChanging("CO45");
                _CO45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO45");
                OnCO45Changed();
            }
        }
        private Nullable<global::System.Int32> _CO45;
        partial void OnCO45Changing(Nullable<global::System.Int32> value);
        partial void OnCO45Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO46 {
            get {
                return _CO46;
            }
            set {
                OnCO46Changing(value);
                ReportPropertyChanging("CO46");
                _CO46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO46");
                OnCO46Changed();
            }
        }
        private Nullable<global::System.Int32> _CO46;
        partial void OnCO46Changing(Nullable<global::System.Int32> value);
        partial void OnCO46Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO47 {
            get {
                return _CO47;
            }
            set {
                OnCO47Changing(value);
                ReportPropertyChanging("CO47");
                _CO47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO47");
                OnCO47Changed();
            }
        }
        private Nullable<global::System.Int32> _CO47;
        partial void OnCO47Changing(Nullable<global::System.Int32> value);
        partial void OnCO47Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> CO48 {
            get {
                return _CO48;
            }
            set {
                OnCO48Changing(value);
                ReportPropertyChanging("CO48");
                _CO48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("CO48");
                OnCO48Changed();
            }
        }
        private Nullable<global::System.Int32> _CO48;
        partial void OnCO48Changing(Nullable<global::System.Int32> value);
        partial void OnCO48Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA {
            get {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(Nullable<global::System.DateTime> value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public COMPRAS_PRODUTO COMPRAS_PRODUTO {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COMPRAS_PRODUTO>("PriviNia9503EDM.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COMPRAS_PRODUTO>("PriviNia9503EDM.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<COMPRAS_PRODUTO> COMPRAS_PRODUTOReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<COMPRAS_PRODUTO>("PriviNia9503EDM.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<COMPRAS_PRODUTO>("PriviNia9503EDM.XFK12916_COMPRAS_PROD_CANCELADA", "COMPRAS_PRODUTO", value);
                }
            }
        }
        #endregion
    }
    
    #endregion
    
}
#pragma warning restore 1591
