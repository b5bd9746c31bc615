#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="ESTOQUE_PROD_CTG_ITENS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class ESTOQUE_PROD_CTG_ITENS : EntityObject
    {
    	public static ESTOQUE_PROD_CTG_ITENS CreateESTOQUE_PROD_CTG_ITENS(global::System.String nOME_CONTAGEM, global::System.String pRODUTO, global::System.String cOR_PRODUTO)
        {
            ESTOQUE_PROD_CTG_ITENS eSTOQUE_PROD_CTG_ITENS = new ESTOQUE_PROD_CTG_ITENS();
            eSTOQUE_PROD_CTG_ITENS.NOME_CONTAGEM = nOME_CONTAGEM;
            eSTOQUE_PROD_CTG_ITENS.PRODUTO = pRODUTO;
            eSTOQUE_PROD_CTG_ITENS.COR_PRODUTO = cOR_PRODUTO;
            return eSTOQUE_PROD_CTG_ITENS;
        }

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q10
        {
            get
            {
                return _Q10;
            }
            set
            {
                OnQ10Changing(value);
                ReportPropertyChanging("Q10");
                _Q10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q10");
                OnQ10Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q10;
        partial void OnQ10Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S41
        {
            get
            {
                return _S41;
            }
            set
            {
                OnS41Changing(value);
                ReportPropertyChanging("S41");
                _S41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S41");
                OnS41Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S41;
        partial void OnS41Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS41Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q36
        {
            get
            {
                return _Q36;
            }
            set
            {
                OnQ36Changing(value);
                ReportPropertyChanging("Q36");
                _Q36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q36");
                OnQ36Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q36;
        partial void OnQ36Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S27
        {
            get
            {
                return _S27;
            }
            set
            {
                OnS27Changing(value);
                ReportPropertyChanging("S27");
                _S27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S27");
                OnS27Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S27;
        partial void OnS27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q2
        {
            get
            {
                return _Q2;
            }
            set
            {
                OnQ2Changing(value);
                ReportPropertyChanging("Q2");
                _Q2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q2");
                OnQ2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q2;
        partial void OnQ2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S21
        {
            get
            {
                return _S21;
            }
            set
            {
                OnS21Changing(value);
                ReportPropertyChanging("S21");
                _S21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S21");
                OnS21Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S21;
        partial void OnS21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S33
        {
            get
            {
                return _S33;
            }
            set
            {
                OnS33Changing(value);
                ReportPropertyChanging("S33");
                _S33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S33");
                OnS33Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S33;
        partial void OnS33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS33Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S31
        {
            get
            {
                return _S31;
            }
            set
            {
                OnS31Changing(value);
                ReportPropertyChanging("S31");
                _S31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S31");
                OnS31Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S31;
        partial void OnS31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q7
        {
            get
            {
                return _Q7;
            }
            set
            {
                OnQ7Changing(value);
                ReportPropertyChanging("Q7");
                _Q7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q7");
                OnQ7Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q7;
        partial void OnQ7Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q24
        {
            get
            {
                return _Q24;
            }
            set
            {
                OnQ24Changing(value);
                ReportPropertyChanging("Q24");
                _Q24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q24");
                OnQ24Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q24;
        partial void OnQ24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q14
        {
            get
            {
                return _Q14;
            }
            set
            {
                OnQ14Changing(value);
                ReportPropertyChanging("Q14");
                _Q14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q14");
                OnQ14Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q14;
        partial void OnQ14Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S5
        {
            get
            {
                return _S5;
            }
            set
            {
                OnS5Changing(value);
                ReportPropertyChanging("S5");
                _S5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S5");
                OnS5Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S5;
        partial void OnS5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S48
        {
            get
            {
                return _S48;
            }
            set
            {
                OnS48Changing(value);
                ReportPropertyChanging("S48");
                _S48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S48");
                OnS48Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S48;
        partial void OnS48Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS48Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S35
        {
            get
            {
                return _S35;
            }
            set
            {
                OnS35Changing(value);
                ReportPropertyChanging("S35");
                _S35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S35");
                OnS35Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S35;
        partial void OnS35Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS35Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q42
        {
            get
            {
                return _Q42;
            }
            set
            {
                OnQ42Changing(value);
                ReportPropertyChanging("Q42");
                _Q42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q42");
                OnQ42Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q42;
        partial void OnQ42Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ42Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q9
        {
            get
            {
                return _Q9;
            }
            set
            {
                OnQ9Changing(value);
                ReportPropertyChanging("Q9");
                _Q9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q9");
                OnQ9Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q9;
        partial void OnQ9Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q12
        {
            get
            {
                return _Q12;
            }
            set
            {
                OnQ12Changing(value);
                ReportPropertyChanging("Q12");
                _Q12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q12");
                OnQ12Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q12;
        partial void OnQ12Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q4
        {
            get
            {
                return _Q4;
            }
            set
            {
                OnQ4Changing(value);
                ReportPropertyChanging("Q4");
                _Q4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q4");
                OnQ4Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q4;
        partial void OnQ4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q21
        {
            get
            {
                return _Q21;
            }
            set
            {
                OnQ21Changing(value);
                ReportPropertyChanging("Q21");
                _Q21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q21");
                OnQ21Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q21;
        partial void OnQ21Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ21Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S43
        {
            get
            {
                return _S43;
            }
            set
            {
                OnS43Changing(value);
                ReportPropertyChanging("S43");
                _S43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S43");
                OnS43Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S43;
        partial void OnS43Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS43Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S40
        {
            get
            {
                return _S40;
            }
            set
            {
                OnS40Changing(value);
                ReportPropertyChanging("S40");
                _S40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S40");
                OnS40Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S40;
        partial void OnS40Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS40Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q20
        {
            get
            {
                return _Q20;
            }
            set
            {
                OnQ20Changing(value);
                ReportPropertyChanging("Q20");
                _Q20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q20");
                OnQ20Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q20;
        partial void OnQ20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q23
        {
            get
            {
                return _Q23;
            }
            set
            {
                OnQ23Changing(value);
                ReportPropertyChanging("Q23");
                _Q23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q23");
                OnQ23Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q23;
        partial void OnQ23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ23Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S36
        {
            get
            {
                return _S36;
            }
            set
            {
                OnS36Changing(value);
                ReportPropertyChanging("S36");
                _S36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S36");
                OnS36Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S36;
        partial void OnS36Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS36Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q3
        {
            get
            {
                return _Q3;
            }
            set
            {
                OnQ3Changing(value);
                ReportPropertyChanging("Q3");
                _Q3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q3");
                OnQ3Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q3;
        partial void OnQ3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S11
        {
            get
            {
                return _S11;
            }
            set
            {
                OnS11Changing(value);
                ReportPropertyChanging("S11");
                _S11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S11");
                OnS11Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S11;
        partial void OnS11Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q1
        {
            get
            {
                return _Q1;
            }
            set
            {
                OnQ1Changing(value);
                ReportPropertyChanging("Q1");
                _Q1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q1");
                OnQ1Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q1;
        partial void OnQ1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S4
        {
            get
            {
                return _S4;
            }
            set
            {
                OnS4Changing(value);
                ReportPropertyChanging("S4");
                _S4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S4");
                OnS4Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S4;
        partial void OnS4Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S28
        {
            get
            {
                return _S28;
            }
            set
            {
                OnS28Changing(value);
                ReportPropertyChanging("S28");
                _S28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S28");
                OnS28Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S28;
        partial void OnS28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q38
        {
            get
            {
                return _Q38;
            }
            set
            {
                OnQ38Changing(value);
                ReportPropertyChanging("Q38");
                _Q38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q38");
                OnQ38Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q38;
        partial void OnQ38Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ38Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S34
        {
            get
            {
                return _S34;
            }
            set
            {
                OnS34Changing(value);
                ReportPropertyChanging("S34");
                _S34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S34");
                OnS34Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S34;
        partial void OnS34Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS34Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q25
        {
            get
            {
                return _Q25;
            }
            set
            {
                OnQ25Changing(value);
                ReportPropertyChanging("Q25");
                _Q25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q25");
                OnQ25Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q25;
        partial void OnQ25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S26
        {
            get
            {
                return _S26;
            }
            set
            {
                OnS26Changing(value);
                ReportPropertyChanging("S26");
                _S26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S26");
                OnS26Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S26;
        partial void OnS26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q48
        {
            get
            {
                return _Q48;
            }
            set
            {
                OnQ48Changing(value);
                ReportPropertyChanging("Q48");
                _Q48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q48");
                OnQ48Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q48;
        partial void OnQ48Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ48Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q8
        {
            get
            {
                return _Q8;
            }
            set
            {
                OnQ8Changing(value);
                ReportPropertyChanging("Q8");
                _Q8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q8");
                OnQ8Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q8;
        partial void OnQ8Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q32
        {
            get
            {
                return _Q32;
            }
            set
            {
                OnQ32Changing(value);
                ReportPropertyChanging("Q32");
                _Q32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q32");
                OnQ32Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q32;
        partial void OnQ32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ32Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S18
        {
            get
            {
                return _S18;
            }
            set
            {
                OnS18Changing(value);
                ReportPropertyChanging("S18");
                _S18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S18");
                OnS18Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S18;
        partial void OnS18Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S12
        {
            get
            {
                return _S12;
            }
            set
            {
                OnS12Changing(value);
                ReportPropertyChanging("S12");
                _S12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S12");
                OnS12Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S12;
        partial void OnS12Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S42
        {
            get
            {
                return _S42;
            }
            set
            {
                OnS42Changing(value);
                ReportPropertyChanging("S42");
                _S42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S42");
                OnS42Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S42;
        partial void OnS42Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS42Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S13
        {
            get
            {
                return _S13;
            }
            set
            {
                OnS13Changing(value);
                ReportPropertyChanging("S13");
                _S13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S13");
                OnS13Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S13;
        partial void OnS13Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S39
        {
            get
            {
                return _S39;
            }
            set
            {
                OnS39Changing(value);
                ReportPropertyChanging("S39");
                _S39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S39");
                OnS39Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S39;
        partial void OnS39Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS39Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S15
        {
            get
            {
                return _S15;
            }
            set
            {
                OnS15Changing(value);
                ReportPropertyChanging("S15");
                _S15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S15");
                OnS15Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S15;
        partial void OnS15Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q34
        {
            get
            {
                return _Q34;
            }
            set
            {
                OnQ34Changing(value);
                ReportPropertyChanging("Q34");
                _Q34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q34");
                OnQ34Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q34;
        partial void OnQ34Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ34Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S19
        {
            get
            {
                return _S19;
            }
            set
            {
                OnS19Changing(value);
                ReportPropertyChanging("S19");
                _S19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S19");
                OnS19Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S19;
        partial void OnS19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q29
        {
            get
            {
                return _Q29;
            }
            set
            {
                OnQ29Changing(value);
                ReportPropertyChanging("Q29");
                _Q29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q29");
                OnQ29Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q29;
        partial void OnQ29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q15
        {
            get
            {
                return _Q15;
            }
            set
            {
                OnQ15Changing(value);
                ReportPropertyChanging("Q15");
                _Q15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q15");
                OnQ15Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q15;
        partial void OnQ15Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ15Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q30
        {
            get
            {
                return _Q30;
            }
            set
            {
                OnQ30Changing(value);
                ReportPropertyChanging("Q30");
                _Q30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q30");
                OnQ30Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q30;
        partial void OnQ30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q22
        {
            get
            {
                return _Q22;
            }
            set
            {
                OnQ22Changing(value);
                ReportPropertyChanging("Q22");
                _Q22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q22");
                OnQ22Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q22;
        partial void OnQ22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S3
        {
            get
            {
                return _S3;
            }
            set
            {
                OnS3Changing(value);
                ReportPropertyChanging("S3");
                _S3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S3");
                OnS3Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S3;
        partial void OnS3Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS3Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> SALDO_CONTAGEM
        {
            get
            {
                return _SALDO_CONTAGEM;
            }
            set
            {
                OnSALDO_CONTAGEMChanging(value);
                ReportPropertyChanging("SALDO_CONTAGEM");
                _SALDO_CONTAGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SALDO_CONTAGEM");
                OnSALDO_CONTAGEMChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _SALDO_CONTAGEM;
        partial void OnSALDO_CONTAGEMChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnSALDO_CONTAGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S37
        {
            get
            {
                return _S37;
            }
            set
            {
                OnS37Changing(value);
                ReportPropertyChanging("S37");
                _S37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S37");
                OnS37Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S37;
        partial void OnS37Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS37Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S30
        {
            get
            {
                return _S30;
            }
            set
            {
                OnS30Changing(value);
                ReportPropertyChanging("S30");
                _S30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S30");
                OnS30Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S30;
        partial void OnS30Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS30Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S29
        {
            get
            {
                return _S29;
            }
            set
            {
                OnS29Changing(value);
                ReportPropertyChanging("S29");
                _S29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S29");
                OnS29Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S29;
        partial void OnS29Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS29Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S32
        {
            get
            {
                return _S32;
            }
            set
            {
                OnS32Changing(value);
                ReportPropertyChanging("S32");
                _S32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S32");
                OnS32Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S32;
        partial void OnS32Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS32Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S6
        {
            get
            {
                return _S6;
            }
            set
            {
                OnS6Changing(value);
                ReportPropertyChanging("S6");
                _S6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S6");
                OnS6Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S6;
        partial void OnS6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String NOME_CONTAGEM
        {
            get
            {
                return _NOME_CONTAGEM;
            }
            set
            {
                if (_NOME_CONTAGEM != value)
                {
                    OnNOME_CONTAGEMChanging(value);
                    ReportPropertyChanging("NOME_CONTAGEM");
                    _NOME_CONTAGEM = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("NOME_CONTAGEM");
                    OnNOME_CONTAGEMChanged();
                }
            }
        }
        private global::System.String _NOME_CONTAGEM;
        partial void OnNOME_CONTAGEMChanging(global::System.String value);
        partial void OnNOME_CONTAGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S17
        {
            get
            {
                return _S17;
            }
            set
            {
                OnS17Changing(value);
                ReportPropertyChanging("S17");
                _S17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S17");
                OnS17Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S17;
        partial void OnS17Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q19
        {
            get
            {
                return _Q19;
            }
            set
            {
                OnQ19Changing(value);
                ReportPropertyChanging("Q19");
                _Q19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q19");
                OnQ19Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q19;
        partial void OnQ19Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ19Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S1
        {
            get
            {
                return _S1;
            }
            set
            {
                OnS1Changing(value);
                ReportPropertyChanging("S1");
                _S1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S1");
                OnS1Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S1;
        partial void OnS1Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S24
        {
            get
            {
                return _S24;
            }
            set
            {
                OnS24Changing(value);
                ReportPropertyChanging("S24");
                _S24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S24");
                OnS24Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S24;
        partial void OnS24Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS24Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q39
        {
            get
            {
                return _Q39;
            }
            set
            {
                OnQ39Changing(value);
                ReportPropertyChanging("Q39");
                _Q39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q39");
                OnQ39Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q39;
        partial void OnQ39Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ39Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q35
        {
            get
            {
                return _Q35;
            }
            set
            {
                OnQ35Changing(value);
                ReportPropertyChanging("Q35");
                _Q35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q35");
                OnQ35Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q35;
        partial void OnQ35Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ35Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q17
        {
            get
            {
                return _Q17;
            }
            set
            {
                OnQ17Changing(value);
                ReportPropertyChanging("Q17");
                _Q17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q17");
                OnQ17Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q17;
        partial void OnQ17Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ17Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S44
        {
            get
            {
                return _S44;
            }
            set
            {
                OnS44Changing(value);
                ReportPropertyChanging("S44");
                _S44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S44");
                OnS44Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S44;
        partial void OnS44Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS44Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q26
        {
            get
            {
                return _Q26;
            }
            set
            {
                OnQ26Changing(value);
                ReportPropertyChanging("Q26");
                _Q26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q26");
                OnQ26Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q26;
        partial void OnQ26Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ26Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S23
        {
            get
            {
                return _S23;
            }
            set
            {
                OnS23Changing(value);
                ReportPropertyChanging("S23");
                _S23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S23");
                OnS23Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S23;
        partial void OnS23Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS23Changed();
    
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
        public global::System.Nullable<global::System.Int32> QTDE_CONTAGEM
        {
            get
            {
                return _QTDE_CONTAGEM;
            }
            set
            {
                OnQTDE_CONTAGEMChanging(value);
                ReportPropertyChanging("QTDE_CONTAGEM");
                _QTDE_CONTAGEM = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_CONTAGEM");
                OnQTDE_CONTAGEMChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _QTDE_CONTAGEM;
        partial void OnQTDE_CONTAGEMChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnQTDE_CONTAGEMChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q43
        {
            get
            {
                return _Q43;
            }
            set
            {
                OnQ43Changing(value);
                ReportPropertyChanging("Q43");
                _Q43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q43");
                OnQ43Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q43;
        partial void OnQ43Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ43Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S10
        {
            get
            {
                return _S10;
            }
            set
            {
                OnS10Changing(value);
                ReportPropertyChanging("S10");
                _S10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S10");
                OnS10Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S10;
        partial void OnS10Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS10Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q46
        {
            get
            {
                return _Q46;
            }
            set
            {
                OnQ46Changing(value);
                ReportPropertyChanging("Q46");
                _Q46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q46");
                OnQ46Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q46;
        partial void OnQ46Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ46Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S8
        {
            get
            {
                return _S8;
            }
            set
            {
                OnS8Changing(value);
                ReportPropertyChanging("S8");
                _S8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S8");
                OnS8Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S8;
        partial void OnS8Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S7
        {
            get
            {
                return _S7;
            }
            set
            {
                OnS7Changing(value);
                ReportPropertyChanging("S7");
                _S7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S7");
                OnS7Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S7;
        partial void OnS7Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q11
        {
            get
            {
                return _Q11;
            }
            set
            {
                OnQ11Changing(value);
                ReportPropertyChanging("Q11");
                _Q11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q11");
                OnQ11Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q11;
        partial void OnQ11Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q45
        {
            get
            {
                return _Q45;
            }
            set
            {
                OnQ45Changing(value);
                ReportPropertyChanging("Q45");
                _Q45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q45");
                OnQ45Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q45;
        partial void OnQ45Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ45Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S16
        {
            get
            {
                return _S16;
            }
            set
            {
                OnS16Changing(value);
                ReportPropertyChanging("S16");
                _S16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S16");
                OnS16Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S16;
        partial void OnS16Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q16
        {
            get
            {
                return _Q16;
            }
            set
            {
                OnQ16Changing(value);
                ReportPropertyChanging("Q16");
                _Q16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q16");
                OnQ16Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q16;
        partial void OnQ16Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ16Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S25
        {
            get
            {
                return _S25;
            }
            set
            {
                OnS25Changing(value);
                ReportPropertyChanging("S25");
                _S25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S25");
                OnS25Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S25;
        partial void OnS25Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS25Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q40
        {
            get
            {
                return _Q40;
            }
            set
            {
                OnQ40Changing(value);
                ReportPropertyChanging("Q40");
                _Q40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q40");
                OnQ40Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q40;
        partial void OnQ40Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ40Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S9
        {
            get
            {
                return _S9;
            }
            set
            {
                OnS9Changing(value);
                ReportPropertyChanging("S9");
                _S9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S9");
                OnS9Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S9;
        partial void OnS9Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS9Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S14
        {
            get
            {
                return _S14;
            }
            set
            {
                OnS14Changing(value);
                ReportPropertyChanging("S14");
                _S14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S14");
                OnS14Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S14;
        partial void OnS14Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS14Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q28
        {
            get
            {
                return _Q28;
            }
            set
            {
                OnQ28Changing(value);
                ReportPropertyChanging("Q28");
                _Q28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q28");
                OnQ28Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q28;
        partial void OnQ28Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ28Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S47
        {
            get
            {
                return _S47;
            }
            set
            {
                OnS47Changing(value);
                ReportPropertyChanging("S47");
                _S47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S47");
                OnS47Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S47;
        partial void OnS47Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS47Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q27
        {
            get
            {
                return _Q27;
            }
            set
            {
                OnQ27Changing(value);
                ReportPropertyChanging("Q27");
                _Q27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q27");
                OnQ27Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q27;
        partial void OnQ27Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ27Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q37
        {
            get
            {
                return _Q37;
            }
            set
            {
                OnQ37Changing(value);
                ReportPropertyChanging("Q37");
                _Q37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q37");
                OnQ37Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q37;
        partial void OnQ37Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ37Changed();
    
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q31
        {
            get
            {
                return _Q31;
            }
            set
            {
                OnQ31Changing(value);
                ReportPropertyChanging("Q31");
                _Q31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q31");
                OnQ31Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q31;
        partial void OnQ31Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ31Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S38
        {
            get
            {
                return _S38;
            }
            set
            {
                OnS38Changing(value);
                ReportPropertyChanging("S38");
                _S38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S38");
                OnS38Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S38;
        partial void OnS38Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS38Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q6
        {
            get
            {
                return _Q6;
            }
            set
            {
                OnQ6Changing(value);
                ReportPropertyChanging("Q6");
                _Q6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q6");
                OnQ6Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q6;
        partial void OnQ6Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ6Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S22
        {
            get
            {
                return _S22;
            }
            set
            {
                OnS22Changing(value);
                ReportPropertyChanging("S22");
                _S22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S22");
                OnS22Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S22;
        partial void OnS22Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS22Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q5
        {
            get
            {
                return _Q5;
            }
            set
            {
                OnQ5Changing(value);
                ReportPropertyChanging("Q5");
                _Q5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q5");
                OnQ5Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q5;
        partial void OnQ5Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q41
        {
            get
            {
                return _Q41;
            }
            set
            {
                OnQ41Changing(value);
                ReportPropertyChanging("Q41");
                _Q41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q41");
                OnQ41Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q41;
        partial void OnQ41Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ41Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q33
        {
            get
            {
                return _Q33;
            }
            set
            {
                OnQ33Changing(value);
                ReportPropertyChanging("Q33");
                _Q33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q33");
                OnQ33Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q33;
        partial void OnQ33Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ33Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q44
        {
            get
            {
                return _Q44;
            }
            set
            {
                OnQ44Changing(value);
                ReportPropertyChanging("Q44");
                _Q44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q44");
                OnQ44Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q44;
        partial void OnQ44Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ44Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S20
        {
            get
            {
                return _S20;
            }
            set
            {
                OnS20Changing(value);
                ReportPropertyChanging("S20");
                _S20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S20");
                OnS20Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S20;
        partial void OnS20Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS20Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S2
        {
            get
            {
                return _S2;
            }
            set
            {
                OnS2Changing(value);
                ReportPropertyChanging("S2");
                _S2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S2");
                OnS2Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S2;
        partial void OnS2Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S45
        {
            get
            {
                return _S45;
            }
            set
            {
                OnS45Changing(value);
                ReportPropertyChanging("S45");
                _S45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S45");
                OnS45Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S45;
        partial void OnS45Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS45Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q47
        {
            get
            {
                return _Q47;
            }
            set
            {
                OnQ47Changing(value);
                ReportPropertyChanging("Q47");
                _Q47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q47");
                OnQ47Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q47;
        partial void OnQ47Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ47Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q18
        {
            get
            {
                return _Q18;
            }
            set
            {
                OnQ18Changing(value);
                ReportPropertyChanging("Q18");
                _Q18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q18");
                OnQ18Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q18;
        partial void OnQ18Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ18Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Q13
        {
            get
            {
                return _Q13;
            }
            set
            {
                OnQ13Changing(value);
                ReportPropertyChanging("Q13");
                _Q13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Q13");
                OnQ13Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _Q13;
        partial void OnQ13Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnQ13Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> S46
        {
            get
            {
                return _S46;
            }
            set
            {
                OnS46Changing(value);
                ReportPropertyChanging("S46");
                _S46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("S46");
                OnS46Changed();
            }
        }
        private global::System.Nullable<global::System.Int32> _S46;
        partial void OnS46Changing(global::System.Nullable<global::System.Int32> value);
        partial void OnS46Changed();

        #endregion

    	#region Navigation Properties
    
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[XmlIgnoreAttribute()]
    	[SoapIgnoreAttribute()]
    	[DataMemberAttribute()]
    	[EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CONTAGEM")]
    	public ESTOQUE_PROD_CONTAGEM ESTOQUE_PROD_CONTAGEM
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CONTAGEM").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CONTAGEM").Value = value;
    		}
    	}
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[BrowsableAttribute(false)]
    	[DataMemberAttribute()]
    	public EntityReference<ESTOQUE_PROD_CONTAGEM> ESTOQUE_PROD_CONTAGEMReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CONTAGEM");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12065_ESTOQUE_PROD_CTG_ITENS", "ESTOQUE_PROD_CONTAGEM", value);
    			}
    		}
    	}
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[XmlIgnoreAttribute()]
    	[SoapIgnoreAttribute()]
    	[DataMemberAttribute()]
    	[EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12860_ESTOQUE_PROD_CTG_ITENS", "PRODUTO_CORES")]
    	public PRODUTO_CORES PRODUTO_CORES
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12860_ESTOQUE_PROD_CTG_ITENS", "PRODUTO_CORES").Value;
    		}
    		set
    		{
    			((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12860_ESTOQUE_PROD_CTG_ITENS", "PRODUTO_CORES").Value = value;
    		}
    	}
    	/// <summary>
    	/// No Metadata Documentation available.
    	/// </summary>
    	[BrowsableAttribute(false)]
    	[DataMemberAttribute()]
    	public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
    	{
    		get
    		{
    			return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12860_ESTOQUE_PROD_CTG_ITENS", "PRODUTO_CORES");
    		}
    		set
    		{
    			if ((value != null))
    			{
    				((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12860_ESTOQUE_PROD_CTG_ITENS", "PRODUTO_CORES", value);
    			}
    		}
    	}

        #endregion

    }

    #endregion
    
}

#pragma warning restore 1591
