using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9508.EDM
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="BeltaroERPModel", Name="LOJA_SAIDAS_PRODUTO")]
    [Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class LOJA_SAIDAS_PRODUTO : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new LOJA_SAIDAS_PRODUTO object.
        /// </summary>
        /// <param name="rOMANEIO_PRODUTO">Initial value of the ROMANEIO_PRODUTO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        public static LOJA_SAIDAS_PRODUTO CreateLOJA_SAIDAS_PRODUTO(global::System.String rOMANEIO_PRODUTO, global::System.String fILIAL, global::System.String pRODUTO, global::System.String cOR_PRODUTO)
        {
            LOJA_SAIDAS_PRODUTO lOJA_SAIDAS_PRODUTO = new LOJA_SAIDAS_PRODUTO();
            lOJA_SAIDAS_PRODUTO.ROMANEIO_PRODUTO = rOMANEIO_PRODUTO;
            lOJA_SAIDAS_PRODUTO.FILIAL = fILIAL;
            lOJA_SAIDAS_PRODUTO.PRODUTO = pRODUTO;
            lOJA_SAIDAS_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            return lOJA_SAIDAS_PRODUTO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ROMANEIO_PRODUTO
        {
            get
            {
                return _ROMANEIO_PRODUTO;
            }
            set
            {
                if (_ROMANEIO_PRODUTO != value)
                {
                    ReportPropertyChanging("ROMANEIO_PRODUTO");
                    _ROMANEIO_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("ROMANEIO_PRODUTO");
                }
            }
        }
        private global::System.String _ROMANEIO_PRODUTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
        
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
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
        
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
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> EN1
        {
            get
            {
                return _EN1;
            }
            set
            {
                ReportPropertyChanging("EN1");
                _EN1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _EN1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN2
        {
            get
            {
                return _EN2;
            }
            set
            {
                ReportPropertyChanging("EN2");
                _EN2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN2");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN3
        {
            get
            {
                return _EN3;
            }
            set
            {
                ReportPropertyChanging("EN3");
                _EN3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN3");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN4
        {
            get
            {
                return _EN4;
            }
            set
            {
                ReportPropertyChanging("EN4");
                _EN4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN4");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN5
        {
            get
            {
                return _EN5;
            }
            set
            {
                ReportPropertyChanging("EN5");
                _EN5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN5");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN6
        {
            get
            {
                return _EN6;
            }
            set
            {
                ReportPropertyChanging("EN6");
                _EN6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN6");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN6;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN7
        {
            get
            {
                return _EN7;
            }
            set
            {
                ReportPropertyChanging("EN7");
                _EN7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN7");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN8
        {
            get
            {
                return _EN8;
            }
            set
            {
                ReportPropertyChanging("EN8");
                _EN8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN8");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN8;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN9
        {
            get
            {
                return _EN9;
            }
            set
            {
                ReportPropertyChanging("EN9");
                _EN9 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN9");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN10
        {
            get
            {
                return _EN10;
            }
            set
            {
                ReportPropertyChanging("EN10");
                _EN10 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN10");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN10;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN11
        {
            get
            {
                return _EN11;
            }
            set
            {
                ReportPropertyChanging("EN11");
                _EN11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN11");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN11;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN12
        {
            get
            {
                return _EN12;
            }
            set
            {
                ReportPropertyChanging("EN12");
                _EN12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN12");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN12;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN13
        {
            get
            {
                return _EN13;
            }
            set
            {
                ReportPropertyChanging("EN13");
                _EN13 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN13");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN13;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN14
        {
            get
            {
                return _EN14;
            }
            set
            {
                ReportPropertyChanging("EN14");
                _EN14 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN14");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN14;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN15
        {
            get
            {
                return _EN15;
            }
            set
            {
                ReportPropertyChanging("EN15");
                _EN15 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN15");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN15;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN16
        {
            get
            {
                return _EN16;
            }
            set
            {
                ReportPropertyChanging("EN16");
                _EN16 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN16");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN16;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN17
        {
            get
            {
                return _EN17;
            }
            set
            {
                ReportPropertyChanging("EN17");
                _EN17 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN17");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN17;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN18
        {
            get
            {
                return _EN18;
            }
            set
            {
                ReportPropertyChanging("EN18");
                _EN18 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN18");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN18;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN19
        {
            get
            {
                return _EN19;
            }
            set
            {
                ReportPropertyChanging("EN19");
                _EN19 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN19");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN19;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN20
        {
            get
            {
                return _EN20;
            }
            set
            {
                ReportPropertyChanging("EN20");
                _EN20 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN20");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN20;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN21
        {
            get
            {
                return _EN21;
            }
            set
            {
                ReportPropertyChanging("EN21");
                _EN21 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN21");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN21;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN22
        {
            get
            {
                return _EN22;
            }
            set
            {
                ReportPropertyChanging("EN22");
                _EN22 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN22");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN22;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN23
        {
            get
            {
                return _EN23;
            }
            set
            {
                ReportPropertyChanging("EN23");
                _EN23 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN23");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN23;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN24
        {
            get
            {
                return _EN24;
            }
            set
            {
                ReportPropertyChanging("EN24");
                _EN24 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN24");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN24;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN25
        {
            get
            {
                return _EN25;
            }
            set
            {
                ReportPropertyChanging("EN25");
                _EN25 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN25");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN25;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN26
        {
            get
            {
                return _EN26;
            }
            set
            {
                ReportPropertyChanging("EN26");
                _EN26 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN26");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN26;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN27
        {
            get
            {
                return _EN27;
            }
            set
            {
                ReportPropertyChanging("EN27");
                _EN27 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN27");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN27;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN28
        {
            get
            {
                return _EN28;
            }
            set
            {
                ReportPropertyChanging("EN28");
                _EN28 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN28");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN28;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN29
        {
            get
            {
                return _EN29;
            }
            set
            {
                ReportPropertyChanging("EN29");
                _EN29 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN29");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN29;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN30
        {
            get
            {
                return _EN30;
            }
            set
            {
                ReportPropertyChanging("EN30");
                _EN30 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN30");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN30;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN31
        {
            get
            {
                return _EN31;
            }
            set
            {
                ReportPropertyChanging("EN31");
                _EN31 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN31");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN31;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN32
        {
            get
            {
                return _EN32;
            }
            set
            {
                ReportPropertyChanging("EN32");
                _EN32 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN32");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN32;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN33
        {
            get
            {
                return _EN33;
            }
            set
            {
                ReportPropertyChanging("EN33");
                _EN33 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN33");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN33;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN34
        {
            get
            {
                return _EN34;
            }
            set
            {
                ReportPropertyChanging("EN34");
                _EN34 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN34");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN34;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN35
        {
            get
            {
                return _EN35;
            }
            set
            {
                ReportPropertyChanging("EN35");
                _EN35 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN35");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN35;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN36
        {
            get
            {
                return _EN36;
            }
            set
            {
                ReportPropertyChanging("EN36");
                _EN36 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN36");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN36;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN37
        {
            get
            {
                return _EN37;
            }
            set
            {
                ReportPropertyChanging("EN37");
                _EN37 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN37");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN37;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN38
        {
            get
            {
                return _EN38;
            }
            set
            {
                ReportPropertyChanging("EN38");
                _EN38 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN38");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN38;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN39
        {
            get
            {
                return _EN39;
            }
            set
            {
                ReportPropertyChanging("EN39");
                _EN39 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN39");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN39;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN40
        {
            get
            {
                return _EN40;
            }
            set
            {
                ReportPropertyChanging("EN40");
                _EN40 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN40");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN40;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN41
        {
            get
            {
                return _EN41;
            }
            set
            {
                ReportPropertyChanging("EN41");
                _EN41 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN41");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN41;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN42
        {
            get
            {
                return _EN42;
            }
            set
            {
                ReportPropertyChanging("EN42");
                _EN42 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN42");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN42;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN43
        {
            get
            {
                return _EN43;
            }
            set
            {
                ReportPropertyChanging("EN43");
                _EN43 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN43");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN43;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN44
        {
            get
            {
                return _EN44;
            }
            set
            {
                ReportPropertyChanging("EN44");
                _EN44 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN44");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN44;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN45
        {
            get
            {
                return _EN45;
            }
            set
            {
                ReportPropertyChanging("EN45");
                _EN45 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN45");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN45;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN46
        {
            get
            {
                return _EN46;
            }
            set
            {
                ReportPropertyChanging("EN46");
                _EN46 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN46");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN46;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN47
        {
            get
            {
                return _EN47;
            }
            set
            {
                ReportPropertyChanging("EN47");
                _EN47 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN47");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN47;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> EN48
        {
            get
            {
                return _EN48;
            }
            set
            {
                ReportPropertyChanging("EN48");
                _EN48 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EN48");
            }
        }
        private global::System.Nullable<global::System.Int32> _EN48;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> VALOR
        {
            get
            {
                return _VALOR;
            }
            set
            {
                ReportPropertyChanging("VALOR");
                _VALOR = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("VALOR");
            }
        }
        private global::System.Nullable<global::System.Decimal> _VALOR;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO4
        {
            get
            {
                return _PRECO4;
            }
            set
            {
                ReportPropertyChanging("PRECO4");
                _PRECO4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO4");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO4;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO3
        {
            get
            {
                return _PRECO3;
            }
            set
            {
                ReportPropertyChanging("PRECO3");
                _PRECO3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO3");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO3;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO2
        {
            get
            {
                return _PRECO2;
            }
            set
            {
                ReportPropertyChanging("PRECO2");
                _PRECO2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO2");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO2;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> PRECO1
        {
            get
            {
                return _PRECO1;
            }
            set
            {
                ReportPropertyChanging("PRECO1");
                _PRECO1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRECO1");
            }
        }
        private global::System.Nullable<global::System.Decimal> _PRECO1;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> QTDE_SAIDA
        {
            get
            {
                return _QTDE_SAIDA;
            }
            set
            {
                ReportPropertyChanging("QTDE_SAIDA");
                _QTDE_SAIDA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("QTDE_SAIDA");
            }
        }
        private global::System.Nullable<global::System.Decimal> _QTDE_SAIDA;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("BeltaroERPModel", "XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public LOJA_SAIDAS LOJA_SAIDAS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_SAIDAS>("BeltaroERPModel.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_SAIDAS>("BeltaroERPModel.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<LOJA_SAIDAS> LOJA_SAIDASReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<LOJA_SAIDAS>("BeltaroERPModel.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<LOJA_SAIDAS>("BeltaroERPModel.XFK12381_LOJA_SAIDAS_PRODUTO", "LOJA_SAIDAS", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
