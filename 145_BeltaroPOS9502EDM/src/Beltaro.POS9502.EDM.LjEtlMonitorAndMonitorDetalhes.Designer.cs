namespace Beltaro.POS9502.EDM
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_MONITOR")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_MONITOR : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static LJ_ETL_MONITOR CreateLJ_ETL_MONITOR(string cODIGO_FILIAL, string fILIAL, global::System.Int32 eMPRESA, string uF, global::System.Int32 dIA, global::System.Int32 mES, global::System.Int32 aNO, global::System.Int32 dIA1, global::System.Int32 dIA2, global::System.Int32 dIA3, global::System.Int32 dIA4, global::System.Int32 dIA5, global::System.Int32 dIA6, global::System.Int32 dIA7, global::System.Int32 dIA8, global::System.Int32 dIA9, global::System.Int32 dIA10, global::System.Int32 dIA11, global::System.Int32 dIA12, global::System.Int32 dIA13, global::System.Int32 dIA14, global::System.Int32 dIA15, global::System.Int32 dIA16, global::System.Int32 dIA17, global::System.Int32 dIA18, global::System.Int32 dIA19, global::System.Int32 dIA20, global::System.Int32 dIA21, global::System.Int32 dIA22, global::System.Int32 dIA23, global::System.Int32 dIA24, global::System.Int32 dIA25, global::System.Int32 dIA26, global::System.Int32 dIA27, global::System.Int32 dIA28, global::System.Int32 dIA29, global::System.Int32 dIA30, global::System.Int32 dIA31, global::System.Int32 id)
        {
            LJ_ETL_MONITOR lJ_ETL_MONITOR = new LJ_ETL_MONITOR();
            lJ_ETL_MONITOR.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_MONITOR.FILIAL = fILIAL;
            lJ_ETL_MONITOR.EMPRESA = eMPRESA;
            lJ_ETL_MONITOR.UF = uF;
            lJ_ETL_MONITOR.DIA = dIA;
            lJ_ETL_MONITOR.MES = mES;
            lJ_ETL_MONITOR.ANO = aNO;
            lJ_ETL_MONITOR.DIA1 = dIA1;
            lJ_ETL_MONITOR.DIA2 = dIA2;
            lJ_ETL_MONITOR.DIA3 = dIA3;
            lJ_ETL_MONITOR.DIA4 = dIA4;
            lJ_ETL_MONITOR.DIA5 = dIA5;
            lJ_ETL_MONITOR.DIA6 = dIA6;
            lJ_ETL_MONITOR.DIA7 = dIA7;
            lJ_ETL_MONITOR.DIA8 = dIA8;
            lJ_ETL_MONITOR.DIA9 = dIA9;
            lJ_ETL_MONITOR.DIA10 = dIA10;
            lJ_ETL_MONITOR.DIA11 = dIA11;
            lJ_ETL_MONITOR.DIA12 = dIA12;
            lJ_ETL_MONITOR.DIA13 = dIA13;
            lJ_ETL_MONITOR.DIA14 = dIA14;
            lJ_ETL_MONITOR.DIA15 = dIA15;
            lJ_ETL_MONITOR.DIA16 = dIA16;
            lJ_ETL_MONITOR.DIA17 = dIA17;
            lJ_ETL_MONITOR.DIA18 = dIA18;
            lJ_ETL_MONITOR.DIA19 = dIA19;
            lJ_ETL_MONITOR.DIA20 = dIA20;
            lJ_ETL_MONITOR.DIA21 = dIA21;
            lJ_ETL_MONITOR.DIA22 = dIA22;
            lJ_ETL_MONITOR.DIA23 = dIA23;
            lJ_ETL_MONITOR.DIA24 = dIA24;
            lJ_ETL_MONITOR.DIA25 = dIA25;
            lJ_ETL_MONITOR.DIA26 = dIA26;
            lJ_ETL_MONITOR.DIA27 = dIA27;
            lJ_ETL_MONITOR.DIA28 = dIA28;
            lJ_ETL_MONITOR.DIA29 = dIA29;
            lJ_ETL_MONITOR.DIA30 = dIA30;
            lJ_ETL_MONITOR.DIA31 = dIA31;
            lJ_ETL_MONITOR.ID = id;
            return lJ_ETL_MONITOR;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return this._CODIGO_FILIAL;
            }
            set
            {
                if (this._CODIGO_FILIAL != value)
                {
                    this.OnCODIGO_FILIALChanging(value);
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    this._CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                    this.OnCODIGO_FILIALChanged();
                }
            }
        }
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return this._FILIAL;
            }
            set
            {
                if (this._FILIAL != value)
                {
                    this.OnFILIALChanging(value);
                    this.ReportPropertyChanging("FILIAL");
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                    this.OnFILIALChanged();
                }
            }
        }
        private string _FILIAL;
        partial void OnFILIALChanging(string value);
        partial void OnFILIALChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 EMPRESA
        {
            get
            {
                return this._EMPRESA;
            }
            set
            {
                this.OnEMPRESAChanging(value);
                this.ReportPropertyChanging("EMPRESA");
                this._EMPRESA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("EMPRESA");
                this.OnEMPRESAChanged();
            }
        }
        private global::System.Int32 _EMPRESA;
        partial void OnEMPRESAChanging(global::System.Int32 value);
        partial void OnEMPRESAChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UF
        {
            get
            {
                return this._UF;
            }
            set
            {
                this.OnUFChanging(value);
                this.ReportPropertyChanging("UF");
                this._UF = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UF");
                this.OnUFChanged();
            }
        }
        private string _UF;
        partial void OnUFChanging(string value);
        partial void OnUFChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA
        {
            get
            {
                return this._DIA;
            }
            set
            {
                if (this._DIA != value)
                {
                    this.OnDIAChanging(value);
                    this.ReportPropertyChanging("DIA");
                    this._DIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DIA");
                    this.OnDIAChanged();
                }
            }
        }
        private global::System.Int32 _DIA;
        partial void OnDIAChanging(global::System.Int32 value);
        partial void OnDIAChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MES
        {
            get
            {
                return this._MES;
            }
            set
            {
                if (this._MES != value)
                {
                    this.OnMESChanging(value);
                    this.ReportPropertyChanging("MES");
                    this._MES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MES");
                    this.OnMESChanged();
                }
            }
        }
        private global::System.Int32 _MES;
        partial void OnMESChanging(global::System.Int32 value);
        partial void OnMESChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ANO
        {
            get
            {
                return this._ANO;
            }
            set
            {
                if (this._ANO != value)
                {
                    this.OnANOChanging(value);
                    this.ReportPropertyChanging("ANO");
                    this._ANO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ANO");
                    this.OnANOChanged();
                }
            }
        }
        private global::System.Int32 _ANO;
        partial void OnANOChanging(global::System.Int32 value);
        partial void OnANOChanged();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA1
        {
            get
            {
                return this._DIA1;
            }
            set
            {
                this.OnDIA1Changing(value);
                this.ReportPropertyChanging("DIA1");
                this._DIA1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA1");
                this.OnDIA1Changed();
            }
        }
        private global::System.Int32 _DIA1;
        partial void OnDIA1Changing(global::System.Int32 value);
        partial void OnDIA1Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA2
        {
            get
            {
                return this._DIA2;
            }
            set
            {
                this.OnDIA2Changing(value);
                this.ReportPropertyChanging("DIA2");
                this._DIA2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA2");
                this.OnDIA2Changed();
            }
        }
        private global::System.Int32 _DIA2;
        partial void OnDIA2Changing(global::System.Int32 value);
        partial void OnDIA2Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA3
        {
            get
            {
                return this._DIA3;
            }
            set
            {
                this.OnDIA3Changing(value);
                this.ReportPropertyChanging("DIA3");
                this._DIA3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA3");
                this.OnDIA3Changed();
            }
        }
        private global::System.Int32 _DIA3;
        partial void OnDIA3Changing(global::System.Int32 value);
        partial void OnDIA3Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA4
        {
            get
            {
                return this._DIA4;
            }
            set
            {
                this.OnDIA4Changing(value);
                this.ReportPropertyChanging("DIA4");
                this._DIA4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA4");
                this.OnDIA4Changed();
            }
        }
        private global::System.Int32 _DIA4;
        partial void OnDIA4Changing(global::System.Int32 value);
        partial void OnDIA4Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA5
        {
            get
            {
                return this._DIA5;
            }
            set
            {
                this.OnDIA5Changing(value);
                this.ReportPropertyChanging("DIA5");
                this._DIA5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA5");
                this.OnDIA5Changed();
            }
        }
        private global::System.Int32 _DIA5;
        partial void OnDIA5Changing(global::System.Int32 value);
        partial void OnDIA5Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA6
        {
            get
            {
                return this._DIA6;
            }
            set
            {
                this.OnDIA6Changing(value);
                this.ReportPropertyChanging("DIA6");
                this._DIA6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA6");
                this.OnDIA6Changed();
            }
        }
        private global::System.Int32 _DIA6;
        partial void OnDIA6Changing(global::System.Int32 value);
        partial void OnDIA6Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA7
        {
            get
            {
                return this._DIA7;
            }
            set
            {
                this.OnDIA7Changing(value);
                this.ReportPropertyChanging("DIA7");
                this._DIA7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA7");
                this.OnDIA7Changed();
            }
        }
        private global::System.Int32 _DIA7;
        partial void OnDIA7Changing(global::System.Int32 value);
        partial void OnDIA7Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA8
        {
            get
            {
                return this._DIA8;
            }
            set
            {
                this.OnDIA8Changing(value);
                this.ReportPropertyChanging("DIA8");
                this._DIA8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA8");
                this.OnDIA8Changed();
            }
        }
        private global::System.Int32 _DIA8;
        partial void OnDIA8Changing(global::System.Int32 value);
        partial void OnDIA8Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA9
        {
            get
            {
                return this._DIA9;
            }
            set
            {
                this.OnDIA9Changing(value);
                this.ReportPropertyChanging("DIA9");
                this._DIA9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA9");
                this.OnDIA9Changed();
            }
        }
        private global::System.Int32 _DIA9;
        partial void OnDIA9Changing(global::System.Int32 value);
        partial void OnDIA9Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA10
        {
            get
            {
                return this._DIA10;
            }
            set
            {
                this.OnDIA10Changing(value);
                this.ReportPropertyChanging("DIA10");
                this._DIA10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA10");
                this.OnDIA10Changed();
            }
        }
        private global::System.Int32 _DIA10;
        partial void OnDIA10Changing(global::System.Int32 value);
        partial void OnDIA10Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA11
        {
            get
            {
                return this._DIA11;
            }
            set
            {
                this.OnDIA11Changing(value);
                this.ReportPropertyChanging("DIA11");
                this._DIA11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA11");
                this.OnDIA11Changed();
            }
        }
        private global::System.Int32 _DIA11;
        partial void OnDIA11Changing(global::System.Int32 value);
        partial void OnDIA11Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA12
        {
            get
            {
                return this._DIA12;
            }
            set
            {
                this.OnDIA12Changing(value);
                this.ReportPropertyChanging("DIA12");
                this._DIA12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA12");
                this.OnDIA12Changed();
            }
        }
        private global::System.Int32 _DIA12;
        partial void OnDIA12Changing(global::System.Int32 value);
        partial void OnDIA12Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA13
        {
            get
            {
                return this._DIA13;
            }
            set
            {
                this.OnDIA13Changing(value);
                this.ReportPropertyChanging("DIA13");
                this._DIA13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA13");
                this.OnDIA13Changed();
            }
        }
        private global::System.Int32 _DIA13;
        partial void OnDIA13Changing(global::System.Int32 value);
        partial void OnDIA13Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA14
        {
            get
            {
                return this._DIA14;
            }
            set
            {
                this.OnDIA14Changing(value);
                this.ReportPropertyChanging("DIA14");
                this._DIA14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA14");
                this.OnDIA14Changed();
            }
        }
        private global::System.Int32 _DIA14;
        partial void OnDIA14Changing(global::System.Int32 value);
        partial void OnDIA14Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA15
        {
            get
            {
                return this._DIA15;
            }
            set
            {
                this.OnDIA15Changing(value);
                this.ReportPropertyChanging("DIA15");
                this._DIA15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA15");
                this.OnDIA15Changed();
            }
        }
        private global::System.Int32 _DIA15;
        partial void OnDIA15Changing(global::System.Int32 value);
        partial void OnDIA15Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA16
        {
            get
            {
                return this._DIA16;
            }
            set
            {
                this.OnDIA16Changing(value);
                this.ReportPropertyChanging("DIA16");
                this._DIA16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA16");
                this.OnDIA16Changed();
            }
        }
        private global::System.Int32 _DIA16;
        partial void OnDIA16Changing(global::System.Int32 value);
        partial void OnDIA16Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA17
        {
            get
            {
                return this._DIA17;
            }
            set
            {
                this.OnDIA17Changing(value);
                this.ReportPropertyChanging("DIA17");
                this._DIA17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA17");
                this.OnDIA17Changed();
            }
        }
        private global::System.Int32 _DIA17;
        partial void OnDIA17Changing(global::System.Int32 value);
        partial void OnDIA17Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA18
        {
            get
            {
                return this._DIA18;
            }
            set
            {
                this.OnDIA18Changing(value);
                this.ReportPropertyChanging("DIA18");
                this._DIA18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA18");
                this.OnDIA18Changed();
            }
        }
        private global::System.Int32 _DIA18;
        partial void OnDIA18Changing(global::System.Int32 value);
        partial void OnDIA18Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA19
        {
            get
            {
                return this._DIA19;
            }
            set
            {
                this.OnDIA19Changing(value);
                this.ReportPropertyChanging("DIA19");
                this._DIA19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA19");
                this.OnDIA19Changed();
            }
        }
        private global::System.Int32 _DIA19;
        partial void OnDIA19Changing(global::System.Int32 value);
        partial void OnDIA19Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA20
        {
            get
            {
                return this._DIA20;
            }
            set
            {
                this.OnDIA20Changing(value);
                this.ReportPropertyChanging("DIA20");
                this._DIA20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA20");
                this.OnDIA20Changed();
            }
        }
        private global::System.Int32 _DIA20;
        partial void OnDIA20Changing(global::System.Int32 value);
        partial void OnDIA20Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA21
        {
            get
            {
                return this._DIA21;
            }
            set
            {
                this.OnDIA21Changing(value);
                this.ReportPropertyChanging("DIA21");
                this._DIA21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA21");
                this.OnDIA21Changed();
            }
        }
        private global::System.Int32 _DIA21;
        partial void OnDIA21Changing(global::System.Int32 value);
        partial void OnDIA21Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA22
        {
            get
            {
                return this._DIA22;
            }
            set
            {
                this.OnDIA22Changing(value);
                this.ReportPropertyChanging("DIA22");
                this._DIA22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA22");
                this.OnDIA22Changed();
            }
        }
        private global::System.Int32 _DIA22;
        partial void OnDIA22Changing(global::System.Int32 value);
        partial void OnDIA22Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA23
        {
            get
            {
                return this._DIA23;
            }
            set
            {
                this.OnDIA23Changing(value);
                this.ReportPropertyChanging("DIA23");
                this._DIA23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA23");
                this.OnDIA23Changed();
            }
        }
        private global::System.Int32 _DIA23;
        partial void OnDIA23Changing(global::System.Int32 value);
        partial void OnDIA23Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA24
        {
            get
            {
                return this._DIA24;
            }
            set
            {
                this.OnDIA24Changing(value);
                this.ReportPropertyChanging("DIA24");
                this._DIA24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA24");
                this.OnDIA24Changed();
            }
        }
        private global::System.Int32 _DIA24;
        partial void OnDIA24Changing(global::System.Int32 value);
        partial void OnDIA24Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA25
        {
            get
            {
                return this._DIA25;
            }
            set
            {
                this.OnDIA25Changing(value);
                this.ReportPropertyChanging("DIA25");
                this._DIA25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA25");
                this.OnDIA25Changed();
            }
        }
        private global::System.Int32 _DIA25;
        partial void OnDIA25Changing(global::System.Int32 value);
        partial void OnDIA25Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA26
        {
            get
            {
                return this._DIA26;
            }
            set
            {
                this.OnDIA26Changing(value);
                this.ReportPropertyChanging("DIA26");
                this._DIA26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA26");
                this.OnDIA26Changed();
            }
        }
        private global::System.Int32 _DIA26;
        partial void OnDIA26Changing(global::System.Int32 value);
        partial void OnDIA26Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA27
        {
            get
            {
                return this._DIA27;
            }
            set
            {
                this.OnDIA27Changing(value);
                this.ReportPropertyChanging("DIA27");
                this._DIA27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA27");
                this.OnDIA27Changed();
            }
        }
        private global::System.Int32 _DIA27;
        partial void OnDIA27Changing(global::System.Int32 value);
        partial void OnDIA27Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA28
        {
            get
            {
                return this._DIA28;
            }
            set
            {
                this.OnDIA28Changing(value);
                this.ReportPropertyChanging("DIA28");
                this._DIA28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA28");
                this.OnDIA28Changed();
            }
        }
        private global::System.Int32 _DIA28;
        partial void OnDIA28Changing(global::System.Int32 value);
        partial void OnDIA28Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA29
        {
            get
            {
                return this._DIA29;
            }
            set
            {
                this.OnDIA29Changing(value);
                this.ReportPropertyChanging("DIA29");
                this._DIA29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA29");
                this.OnDIA29Changed();
            }
        }
        private global::System.Int32 _DIA29;
        partial void OnDIA29Changing(global::System.Int32 value);
        partial void OnDIA29Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA30
        {
            get
            {
                return this._DIA30;
            }
            set
            {
                this.OnDIA30Changing(value);
                this.ReportPropertyChanging("DIA30");
                this._DIA30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA30");
                this.OnDIA30Changed();
            }
        }
        private global::System.Int32 _DIA30;
        partial void OnDIA30Changing(global::System.Int32 value);
        partial void OnDIA30Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA31
        {
            get
            {
                return this._DIA31;
            }
            set
            {
                this.OnDIA31Changing(value);
                this.ReportPropertyChanging("DIA31");
                this._DIA31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DIA31");
                this.OnDIA31Changed();
            }
        }
        private global::System.Int32 _DIA31;
        partial void OnDIA31Changing(global::System.Int32 value);
        partial void OnDIA31Changed();
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();
    }

    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9502EDM", Name="LJ_ETL_MONITOR_DETALHES")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class LJ_ETL_MONITOR_DETALHES : global::System.Data.Objects.DataClasses.EntityObject
    {
        public static LJ_ETL_MONITOR_DETALHES CreateLJ_ETL_MONITOR_DETALHES(string cODIGO_FILIAL, string fILIAL, global::System.Int32 iD_ETL_ARQUIVO, global::System.Int32 iD_ETL_PROCESSO, global::System.Int32 dIA, global::System.Int32 mES, global::System.Int32 aNO, global::System.Int32 id)
        {
            LJ_ETL_MONITOR_DETALHES lJ_ETL_MONITOR_DETALHES = new LJ_ETL_MONITOR_DETALHES();
            lJ_ETL_MONITOR_DETALHES.CODIGO_FILIAL = cODIGO_FILIAL;
            lJ_ETL_MONITOR_DETALHES.FILIAL = fILIAL;
            lJ_ETL_MONITOR_DETALHES.ID_ETL_ARQUIVO = iD_ETL_ARQUIVO;
            lJ_ETL_MONITOR_DETALHES.ID_ETL_PROCESSO = iD_ETL_PROCESSO;
            lJ_ETL_MONITOR_DETALHES.DIA = dIA;
            lJ_ETL_MONITOR_DETALHES.MES = mES;
            lJ_ETL_MONITOR_DETALHES.ANO = aNO;
            lJ_ETL_MONITOR_DETALHES.ID = id;
            return lJ_ETL_MONITOR_DETALHES;
        }
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CODIGO_FILIAL
        {
            get
            {
                return this._CODIGO_FILIAL;
            }
            set
            {
                if (this._CODIGO_FILIAL != value)
                {
                    this.OnCODIGO_FILIALChanging(value);
                    this.ReportPropertyChanging("CODIGO_FILIAL");
                    this._CODIGO_FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("CODIGO_FILIAL");
                    this.OnCODIGO_FILIALChanged();
                }
            }
        }
        private string _CODIGO_FILIAL;
        partial void OnCODIGO_FILIALChanging(string value);
        partial void OnCODIGO_FILIALChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FILIAL
        {
            get
            {
                return this._FILIAL;
            }
            set
            {
                if (this._FILIAL != value)
                {
                    this.OnFILIALChanging(value);
                    this.ReportPropertyChanging("FILIAL");
                    this._FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                    this.OnFILIALChanged();
                }
            }
        }
        private string _FILIAL;
        partial void OnFILIALChanging(string value);
        partial void OnFILIALChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LANCAMENTO_CAIXA
        {
            get
            {
                return this._LANCAMENTO_CAIXA;
            }
            set
            {
                this.OnLANCAMENTO_CAIXAChanging(value);
                this.ReportPropertyChanging("LANCAMENTO_CAIXA");
                this._LANCAMENTO_CAIXA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("LANCAMENTO_CAIXA");
                this.OnLANCAMENTO_CAIXAChanged();
            }
        }
        private string _LANCAMENTO_CAIXA;
        partial void OnLANCAMENTO_CAIXAChanging(string value);
        partial void OnLANCAMENTO_CAIXAChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MENSAGEM
        {
            get
            {
                return this._MENSAGEM;
            }
            set
            {
                this.OnMENSAGEMChanging(value);
                this.ReportPropertyChanging("MENSAGEM");
                this._MENSAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("MENSAGEM");
                this.OnMENSAGEMChanged();
            }
        }
        private string _MENSAGEM;
        partial void OnMENSAGEMChanging(string value);
        partial void OnMENSAGEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_ARQUIVO
        {
            get
            {
                return this._ID_ETL_ARQUIVO;
            }
            set
            {
                this.OnID_ETL_ARQUIVOChanging(value);
                this.ReportPropertyChanging("ID_ETL_ARQUIVO");
                this._ID_ETL_ARQUIVO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ETL_ARQUIVO");
                this.OnID_ETL_ARQUIVOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_ARQUIVO;
        partial void OnID_ETL_ARQUIVOChanging(global::System.Int32 value);
        partial void OnID_ETL_ARQUIVOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_ETL_PROCESSO
        {
            get
            {
                return this._ID_ETL_PROCESSO;
            }
            set
            {
                this.OnID_ETL_PROCESSOChanging(value);
                this.ReportPropertyChanging("ID_ETL_PROCESSO");
                this._ID_ETL_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ID_ETL_PROCESSO");
                this.OnID_ETL_PROCESSOChanged();
            }
        }
        private global::System.Int32 _ID_ETL_PROCESSO;
        partial void OnID_ETL_PROCESSOChanging(global::System.Int32 value);
        partial void OnID_ETL_PROCESSOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TICKET
        {
            get
            {
                return this._TICKET;
            }
            set
            {
                this.OnTICKETChanging(value);
                this.ReportPropertyChanging("TICKET");
                this._TICKET = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TICKET");
                this.OnTICKETChanged();
            }
        }
        private string _TICKET;
        partial void OnTICKETChanging(string value);
        partial void OnTICKETChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TERMINAL
        {
            get
            {
                return this._TERMINAL;
            }
            set
            {
                this.OnTERMINALChanging(value);
                this.ReportPropertyChanging("TERMINAL");
                this._TERMINAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("TERMINAL");
                this.OnTERMINALChanged();
            }
        }
        private string _TERMINAL;
        partial void OnTERMINALChanging(string value);
        partial void OnTERMINALChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> STATUS_MOVIMENTO
        {
            get
            {
                return this._STATUS_MOVIMENTO;
            }
            set
            {
                this.OnSTATUS_MOVIMENTOChanging(value);
                this.ReportPropertyChanging("STATUS_MOVIMENTO");
                this._STATUS_MOVIMENTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("STATUS_MOVIMENTO");
                this.OnSTATUS_MOVIMENTOChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _STATUS_MOVIMENTO;
        partial void OnSTATUS_MOVIMENTOChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSTATUS_MOVIMENTOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ORIGEM
        {
            get
            {
                return this._ORIGEM;
            }
            set
            {
                this.OnORIGEMChanging(value);
                this.ReportPropertyChanging("ORIGEM");
                this._ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ORIGEM");
                this.OnORIGEMChanged();
            }
        }
        private string _ORIGEM;
        partial void OnORIGEMChanging(string value);
        partial void OnORIGEMChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PROCESSO
        {
            get
            {
                return this._DATA_PROCESSO;
            }
            set
            {
                this.OnDATA_PROCESSOChanging(value);
                this.ReportPropertyChanging("DATA_PROCESSO");
                this._DATA_PROCESSO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PROCESSO");
                this.OnDATA_PROCESSOChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PROCESSO;
        partial void OnDATA_PROCESSOChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnDATA_PROCESSOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 DIA
        {
            get
            {
                return this._DIA;
            }
            set
            {
                if (this._DIA != value)
                {
                    this.OnDIAChanging(value);
                    this.ReportPropertyChanging("DIA");
                    this._DIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DIA");
                    this.OnDIAChanged();
                }
            }
        }
        private global::System.Int32 _DIA;
        partial void OnDIAChanging(global::System.Int32 value);
        partial void OnDIAChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 MES
        {
            get
            {
                return this._MES;
            }
            set
            {
                if (this._MES != value)
                {
                    this.OnMESChanging(value);
                    this.ReportPropertyChanging("MES");
                    this._MES = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MES");
                    this.OnMESChanged();
                }
            }
        }
        private global::System.Int32 _MES;
        partial void OnMESChanging(global::System.Int32 value);
        partial void OnMESChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ANO
        {
            get
            {
                return this._ANO;
            }
            set
            {
                if (this._ANO != value)
                {
                    this.OnANOChanging(value);
                    this.ReportPropertyChanging("ANO");
                    this._ANO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ANO");
                    this.OnANOChanged();
                }
            }
        }
        private global::System.Int32 _ANO;
        partial void OnANOChanging(global::System.Int32 value);
        partial void OnANOChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if (this._ID != value)
                {
                    this.OnIDChanging(value);
                    this.ReportPropertyChanging("ID");
                    this._ID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        private global::System.Int32 _ID;
        partial void OnIDChanging(global::System.Int32 value);
        partial void OnIDChanged();

    }
}
