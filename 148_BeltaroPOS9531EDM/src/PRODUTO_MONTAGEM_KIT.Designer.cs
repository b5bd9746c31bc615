namespace Beltaro.POS9531.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="PRODUTO_MONTAGEM_KIT")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PRODUTO_MONTAGEM_KIT : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new PRODUTO_MONTAGEM_KIT object.
        /// </summary>
        /// <param name="kIT_COR_PRODUTO">Initial value of the KIT_COR_PRODUTO property.</param>
        /// <param name="kIT_PRODUTO">Initial value of the KIT_PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        public static PRODUTO_MONTAGEM_KIT CreatePRODUTO_MONTAGEM_KIT(global::System.String kIT_COR_PRODUTO, global::System.String kIT_PRODUTO, global::System.String cOR_PRODUTO, global::System.String pRODUTO, global::System.DateTime dATA_PARA_TRANSFERENCIA) {
            PRODUTO_MONTAGEM_KIT pRODUTO_MONTAGEM_KIT = new PRODUTO_MONTAGEM_KIT();
            pRODUTO_MONTAGEM_KIT.KIT_COR_PRODUTO = kIT_COR_PRODUTO;
            pRODUTO_MONTAGEM_KIT.KIT_PRODUTO = kIT_PRODUTO;
            pRODUTO_MONTAGEM_KIT.COR_PRODUTO = cOR_PRODUTO;
            pRODUTO_MONTAGEM_KIT.PRODUTO = pRODUTO;
            pRODUTO_MONTAGEM_KIT.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return pRODUTO_MONTAGEM_KIT;
        }
        #endregion
        #region Simple Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_28
        {
            get
            {
                return _SA_28;
            }
            set
            {
                OnSA_28Changing(value);
                ReportPropertyChanging("SA_28");
                _SA_28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_28");
                OnSA_28Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_28;
        partial void OnSA_28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_28Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_27
        {
            get
            {
                return _SA_27;
            }
            set
            {
                OnSA_27Changing(value);
                ReportPropertyChanging("SA_27");
                _SA_27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_27");
                OnSA_27Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_27;
        partial void OnSA_27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_27Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_26
        {
            get
            {
                return _SA_26;
            }
            set
            {
                OnSA_26Changing(value);
                ReportPropertyChanging("SA_26");
                _SA_26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_26");
                OnSA_26Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_26;
        partial void OnSA_26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_26Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_25
        {
            get
            {
                return _SA_25;
            }
            set
            {
                OnSA_25Changing(value);
                ReportPropertyChanging("SA_25");
                _SA_25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_25");
                OnSA_25Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_25;
        partial void OnSA_25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_25Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_24
        {
            get
            {
                return _SA_24;
            }
            set
            {
                OnSA_24Changing(value);
                ReportPropertyChanging("SA_24");
                _SA_24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_24");
                OnSA_24Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_24;
        partial void OnSA_24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_24Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_48
        {
            get
            {
                return _SA_48;
            }
            set
            {
                OnSA_48Changing(value);
                ReportPropertyChanging("SA_48");
                _SA_48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_48");
                OnSA_48Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_48;
        partial void OnSA_48Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_48Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_47
        {
            get
            {
                return _SA_47;
            }
            set
            {
                OnSA_47Changing(value);
                ReportPropertyChanging("SA_47");
                _SA_47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_47");
                OnSA_47Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_47;
        partial void OnSA_47Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_47Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_46
        {
            get
            {
                return _SA_46;
            }
            set
            {
                OnSA_46Changing(value);
                ReportPropertyChanging("SA_46");
                _SA_46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_46");
                OnSA_46Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_46;
        partial void OnSA_46Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_46Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_45
        {
            get
            {
                return _SA_45;
            }
            set
            {
                OnSA_45Changing(value);
                ReportPropertyChanging("SA_45");
                _SA_45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_45");
                OnSA_45Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_45;
        partial void OnSA_45Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_45Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_44
        {
            get
            {
                return _SA_44;
            }
            set
            {
                OnSA_44Changing(value);
                ReportPropertyChanging("SA_44");
                _SA_44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_44");
                OnSA_44Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_44;
        partial void OnSA_44Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_44Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_43
        {
            get
            {
                return _SA_43;
            }
            set
            {
                OnSA_43Changing(value);
                ReportPropertyChanging("SA_43");
                _SA_43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_43");
                OnSA_43Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_43;
        partial void OnSA_43Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_43Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_42
        {
            get
            {
                return _SA_42;
            }
            set
            {
                OnSA_42Changing(value);
                ReportPropertyChanging("SA_42");
                _SA_42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_42");
                OnSA_42Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_42;
        partial void OnSA_42Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_42Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_41
        {
            get
            {
                return _SA_41;
            }
            set
            {
                OnSA_41Changing(value);
                ReportPropertyChanging("SA_41");
                _SA_41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_41");
                OnSA_41Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_41;
        partial void OnSA_41Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_41Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_40
        {
            get
            {
                return _SA_40;
            }
            set
            {
                OnSA_40Changing(value);
                ReportPropertyChanging("SA_40");
                _SA_40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_40");
                OnSA_40Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_40;
        partial void OnSA_40Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_40Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KIT_COR_PRODUTO
        {
            get
            {
                return _KIT_COR_PRODUTO;
            }
            set
            {
                if (_KIT_COR_PRODUTO != value)
                {
                    OnKIT_COR_PRODUTOChanging(value);
                    ReportPropertyChanging("KIT_COR_PRODUTO");
                    _KIT_COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KIT_COR_PRODUTO");
                    OnKIT_COR_PRODUTOChanged();
                }
            }
        }
        private global::System.String _KIT_COR_PRODUTO;
        partial void OnKIT_COR_PRODUTOChanging(global::System.String value);
        partial void OnKIT_COR_PRODUTOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String KIT_PRODUTO
        {
            get
            {
                return _KIT_PRODUTO;
            }
            set
            {
                if (_KIT_PRODUTO != value)
                {
                    OnKIT_PRODUTOChanging(value);
                    ReportPropertyChanging("KIT_PRODUTO");
                    _KIT_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("KIT_PRODUTO");
                    OnKIT_PRODUTOChanged();
                }
            }
        }
        private global::System.String _KIT_PRODUTO;
        partial void OnKIT_PRODUTOChanging(global::System.String value);
        partial void OnKIT_PRODUTOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_7
        {
            get
            {
                return _SA_7;
            }
            set
            {
                OnSA_7Changing(value);
                ReportPropertyChanging("SA_7");
                _SA_7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_7");
                OnSA_7Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_7;
        partial void OnSA_7Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_7Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_6
        {
            get
            {
                return _SA_6;
            }
            set
            {
                OnSA_6Changing(value);
                ReportPropertyChanging("SA_6");
                _SA_6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_6");
                OnSA_6Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_6;
        partial void OnSA_6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_6Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_5
        {
            get
            {
                return _SA_5;
            }
            set
            {
                OnSA_5Changing(value);
                ReportPropertyChanging("SA_5");
                _SA_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_5");
                OnSA_5Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_5;
        partial void OnSA_5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_5Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_4
        {
            get
            {
                return _SA_4;
            }
            set
            {
                OnSA_4Changing(value);
                ReportPropertyChanging("SA_4");
                _SA_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_4");
                OnSA_4Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_4;
        partial void OnSA_4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_4Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_3
        {
            get
            {
                return _SA_3;
            }
            set
            {
                OnSA_3Changing(value);
                ReportPropertyChanging("SA_3");
                _SA_3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_3");
                OnSA_3Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_3;
        partial void OnSA_3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_3Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_2
        {
            get
            {
                return _SA_2;
            }
            set
            {
                OnSA_2Changing(value);
                ReportPropertyChanging("SA_2");
                _SA_2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_2");
                OnSA_2Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_2;
        partial void OnSA_2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_2Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_1
        {
            get
            {
                return _SA_1;
            }
            set
            {
                OnSA_1Changing(value);
                ReportPropertyChanging("SA_1");
                _SA_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_1");
                OnSA_1Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_1;
        partial void OnSA_1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_1Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_23
        {
            get
            {
                return _SA_23;
            }
            set
            {
                OnSA_23Changing(value);
                ReportPropertyChanging("SA_23");
                _SA_23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_23");
                OnSA_23Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_23;
        partial void OnSA_23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_23Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_22
        {
            get
            {
                return _SA_22;
            }
            set
            {
                OnSA_22Changing(value);
                ReportPropertyChanging("SA_22");
                _SA_22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_22");
                OnSA_22Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_22;
        partial void OnSA_22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_22Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_21
        {
            get
            {
                return _SA_21;
            }
            set
            {
                OnSA_21Changing(value);
                ReportPropertyChanging("SA_21");
                _SA_21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_21");
                OnSA_21Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_21;
        partial void OnSA_21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_21Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_20
        {
            get
            {
                return _SA_20;
            }
            set
            {
                OnSA_20Changing(value);
                ReportPropertyChanging("SA_20");
                _SA_20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_20");
                OnSA_20Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_20;
        partial void OnSA_20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_20Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_19
        {
            get
            {
                return _SA_19;
            }
            set
            {
                OnSA_19Changing(value);
                ReportPropertyChanging("SA_19");
                _SA_19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_19");
                OnSA_19Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_19;
        partial void OnSA_19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_19Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_18
        {
            get
            {
                return _SA_18;
            }
            set
            {
                OnSA_18Changing(value);
                ReportPropertyChanging("SA_18");
                _SA_18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_18");
                OnSA_18Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_18;
        partial void OnSA_18Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_18Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_17
        {
            get
            {
                return _SA_17;
            }
            set
            {
                OnSA_17Changing(value);
                ReportPropertyChanging("SA_17");
                _SA_17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_17");
                OnSA_17Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_17;
        partial void OnSA_17Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_17Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_16
        {
            get
            {
                return _SA_16;
            }
            set
            {
                OnSA_16Changing(value);
                ReportPropertyChanging("SA_16");
                _SA_16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_16");
                OnSA_16Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_16;
        partial void OnSA_16Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_16Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_15
        {
            get
            {
                return _SA_15;
            }
            set
            {
                OnSA_15Changing(value);
                ReportPropertyChanging("SA_15");
                _SA_15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_15");
                OnSA_15Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_15;
        partial void OnSA_15Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_15Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_14
        {
            get
            {
                return _SA_14;
            }
            set
            {
                OnSA_14Changing(value);
                ReportPropertyChanging("SA_14");
                _SA_14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_14");
                OnSA_14Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_14;
        partial void OnSA_14Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_14Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_13
        {
            get
            {
                return _SA_13;
            }
            set
            {
                OnSA_13Changing(value);
                ReportPropertyChanging("SA_13");
                _SA_13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_13");
                OnSA_13Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_13;
        partial void OnSA_13Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_13Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_12
        {
            get
            {
                return _SA_12;
            }
            set
            {
                OnSA_12Changing(value);
                ReportPropertyChanging("SA_12");
                _SA_12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_12");
                OnSA_12Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_12;
        partial void OnSA_12Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_12Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_11
        {
            get
            {
                return _SA_11;
            }
            set
            {
                OnSA_11Changing(value);
                ReportPropertyChanging("SA_11");
                _SA_11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_11");
                OnSA_11Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_11;
        partial void OnSA_11Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_11Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_10
        {
            get
            {
                return _SA_10;
            }
            set
            {
                OnSA_10Changing(value);
                ReportPropertyChanging("SA_10");
                _SA_10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_10");
                OnSA_10Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_10;
        partial void OnSA_10Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_10Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_9
        {
            get
            {
                return _SA_9;
            }
            set
            {
                OnSA_9Changing(value);
                ReportPropertyChanging("SA_9");
                _SA_9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_9");
                OnSA_9Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_9;
        partial void OnSA_9Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_9Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_8
        {
            get
            {
                return _SA_8;
            }
            set
            {
                OnSA_8Changing(value);
                ReportPropertyChanging("SA_8");
                _SA_8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_8");
                OnSA_8Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_8;
        partial void OnSA_8Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_8Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_39
        {
            get
            {
                return _SA_39;
            }
            set
            {
                OnSA_39Changing(value);
                ReportPropertyChanging("SA_39");
                _SA_39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_39");
                OnSA_39Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_39;
        partial void OnSA_39Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_39Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_38
        {
            get
            {
                return _SA_38;
            }
            set
            {
                OnSA_38Changing(value);
                ReportPropertyChanging("SA_38");
                _SA_38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_38");
                OnSA_38Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_38;
        partial void OnSA_38Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_38Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_37
        {
            get
            {
                return _SA_37;
            }
            set
            {
                OnSA_37Changing(value);
                ReportPropertyChanging("SA_37");
                _SA_37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_37");
                OnSA_37Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_37;
        partial void OnSA_37Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_37Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_36
        {
            get
            {
                return _SA_36;
            }
            set
            {
                OnSA_36Changing(value);
                ReportPropertyChanging("SA_36");
                _SA_36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_36");
                OnSA_36Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_36;
        partial void OnSA_36Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_36Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_35
        {
            get
            {
                return _SA_35;
            }
            set
            {
                OnSA_35Changing(value);
                ReportPropertyChanging("SA_35");
                _SA_35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_35");
                OnSA_35Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_35;
        partial void OnSA_35Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_35Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_34
        {
            get
            {
                return _SA_34;
            }
            set
            {
                OnSA_34Changing(value);
                ReportPropertyChanging("SA_34");
                _SA_34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_34");
                OnSA_34Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_34;
        partial void OnSA_34Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_34Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_33
        {
            get
            {
                return _SA_33;
            }
            set
            {
                OnSA_33Changing(value);
                ReportPropertyChanging("SA_33");
                _SA_33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_33");
                OnSA_33Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_33;
        partial void OnSA_33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_33Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_32
        {
            get
            {
                return _SA_32;
            }
            set
            {
                OnSA_32Changing(value);
                ReportPropertyChanging("SA_32");
                _SA_32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_32");
                OnSA_32Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_32;
        partial void OnSA_32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_32Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_31
        {
            get
            {
                return _SA_31;
            }
            set
            {
                OnSA_31Changing(value);
                ReportPropertyChanging("SA_31");
                _SA_31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_31");
                OnSA_31Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_31;
        partial void OnSA_31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_31Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_30
        {
            get
            {
                return _SA_30;
            }
            set
            {
                OnSA_30Changing(value);
                ReportPropertyChanging("SA_30");
                _SA_30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_30");
                OnSA_30Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_30;
        partial void OnSA_30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_30Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SA_29
        {
            get
            {
                return _SA_29;
            }
            set
            {
                OnSA_29Changing(value);
                ReportPropertyChanging("SA_29");
                _SA_29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SA_29");
                OnSA_29Changed();
            }
        }
        private Nullable<global::System.Int32> _SA_29;
        partial void OnSA_29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnSA_29Changed();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                OnDATA_PARA_TRANSFERENCIAChanging(value);
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
                OnDATA_PARA_TRANSFERENCIAChanged();
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;
        partial void OnDATA_PARA_TRANSFERENCIAChanging(global::System.DateTime value);
        partial void OnDATA_PARA_TRANSFERENCIAChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTOS")]
        public PRODUTOS PRODUTOS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTOS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTOS> PRODUTOSReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS>("PriviNia9531EDM.XFK99007_PRODUTO_MONTAGEM_KIT", "PRODUTOS", value);
                }
            }
        }
        #endregion
    }
}
