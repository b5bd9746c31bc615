using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Metadata.Edm;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Beltaro.POS9503.EDM
{
    [EdmEntityType(NamespaceName="PriviNia9503EDM", Name="ESTOQUE_PRODUTOS")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class ESTOQUE_PRODUTOS: EntityObject
    {
        private Nullable<int> _ES10;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES10
        {
            get
            {
                return _ES10;
            }
            set
            {
                this.ReportPropertyChanging("ES10");
                _ES10 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES10");
            }
        }
        private Nullable<int> _ES14;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES14
        {
            get
            {
                return _ES14;
            }
            set
            {
                this.ReportPropertyChanging("ES14");
                _ES14 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES14");
            }
        }
        private Nullable<int> _ES2;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES2
        {
            get
            {
                return _ES2;
            }
            set
            {
                this.ReportPropertyChanging("ES2");
                _ES2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES2");
            }
        }
        private Nullable<int> _ES39;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES39
        {
            get
            {
                return _ES39;
            }
            set
            {
                this.ReportPropertyChanging("ES39");
                _ES39 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES39");
            }
        }
        private Nullable<global::System.DateTime> _DATA_ULT_CUSTO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_ULT_CUSTO
        {
            get
            {
                return _DATA_ULT_CUSTO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_ULT_CUSTO");
                _DATA_ULT_CUSTO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_ULT_CUSTO");
            }
        }
        private Nullable<decimal> _CUSTO_MEDIO1;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_MEDIO1
        {
            get
            {
                return _CUSTO_MEDIO1;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO_MEDIO1");
                _CUSTO_MEDIO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MEDIO1");
            }
        }
        private Nullable<int> _ES45;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES45
        {
            get
            {
                return _ES45;
            }
            set
            {
                this.ReportPropertyChanging("ES45");
                _ES45 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES45");
            }
        }
        private Nullable<int> _ES28;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES28
        {
            get
            {
                return _ES28;
            }
            set
            {
                this.ReportPropertyChanging("ES28");
                _ES28 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES28");
            }
        }
        private Nullable<decimal> _CUSTO_MEDIO3;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_MEDIO3
        {
            get
            {
                return _CUSTO_MEDIO3;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO_MEDIO3");
                _CUSTO_MEDIO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MEDIO3");
            }
        }

        public static ESTOQUE_PRODUTOS CreateESTOQUE_PRODUTOS(global::System.String pRODUTO, global::System.String fILIAL, global::System.String cOR_PRODUTO)
        {
            return new ESTOQUE_PRODUTOS
            {
                PRODUTO = pRODUTO, 
                FILIAL = fILIAL, 
                COR_PRODUTO = cOR_PRODUTO
            };
        }

    
        private string _PRODUTO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string PRODUTO
        {
            get
            {
                return _PRODUTO;
            }
            set
            {
                if (_PRODUTO != value)
                {
                    this.ReportPropertyChanging("PRODUTO");
                    _PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private Nullable<int> _ES47;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES47
        {
            get
            {
                return _ES47;
            }
            set
            {
                this.ReportPropertyChanging("ES47");
                _ES47 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES47");
            }
        }
        private Nullable<int> _ES5;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES5
        {
            get
            {
                return _ES5;
            }
            set
            {
                this.ReportPropertyChanging("ES5");
                _ES5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES5");
            }
        }
        private Nullable<int> _ES30;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES30
        {
            get
            {
                return _ES30;
            }
            set
            {
                this.ReportPropertyChanging("ES30");
                _ES30 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES30");
            }
        }
        private Nullable<int> _ES18;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES18
        {
            get
            {
                return _ES18;
            }
            set
            {
                this.ReportPropertyChanging("ES18");
                _ES18 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES18");
            }
        }
        private Nullable<int> _ES16;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES16
        {
            get
            {
                return _ES16;
            }
            set
            {
                this.ReportPropertyChanging("ES16");
                _ES16 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES16");
            }
        }
        private Nullable<int> _ES4;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES4
        {
            get
            {
                return _ES4;
            }
            set
            {
                this.ReportPropertyChanging("ES4");
                _ES4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES4");
            }
        }
        private Nullable<int> _ES7;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES7
        {
            get
            {
                return _ES7;
            }
            set
            {
                this.ReportPropertyChanging("ES7");
                _ES7 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES7");
            }
        }
        private Nullable<int> _ES22;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES22
        {
            get
            {
                return _ES22;
            }
            set
            {
                this.ReportPropertyChanging("ES22");
                _ES22 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES22");
            }
        }
        private Nullable<global::System.DateTime> _PRIMEIRA_ENTRADA;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> PRIMEIRA_ENTRADA
        {
            get
            {
                return _PRIMEIRA_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("PRIMEIRA_ENTRADA");
                _PRIMEIRA_ENTRADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("PRIMEIRA_ENTRADA");
            }
        }
        private Nullable<int> _ES43;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES43
        {
            get
            {
                return _ES43;
            }
            set
            {
                this.ReportPropertyChanging("ES43");
                _ES43 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES43");
            }
        }
        private Nullable<int> _ES35;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES35
        {
            get
            {
                return _ES35;
            }
            set
            {
                this.ReportPropertyChanging("ES35");
                _ES35 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES35");
            }
        }
        private Nullable<int> _ES6;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES6
        {
            get
            {
                return _ES6;
            }
            set
            {
                this.ReportPropertyChanging("ES6");
                _ES6 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES6");
            }
        }
        private Nullable<int> _ES31;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES31
        {
            get
            {
                return _ES31;
            }
            set
            {
                this.ReportPropertyChanging("ES31");
                _ES31 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES31");
            }
        }
        private Nullable<int> _ES3;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES3
        {
            get
            {
                return _ES3;
            }
            set
            {
                this.ReportPropertyChanging("ES3");
                _ES3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES3");
            }
        }
        private Nullable<global::System.DateTime> _ULTIMA_ENTRADA;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ULTIMA_ENTRADA
        {
            get
            {
                return _ULTIMA_ENTRADA;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMA_ENTRADA");
                _ULTIMA_ENTRADA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMA_ENTRADA");
            }
        }
        private Nullable<int> _ES32;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES32
        {
            get
            {
                return _ES32;
            }
            set
            {
                this.ReportPropertyChanging("ES32");
                _ES32 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES32");
            }
        }
        private Nullable<int> _ES24;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES24
        {
            get
            {
                return _ES24;
            }
            set
            {
                this.ReportPropertyChanging("ES24");
                _ES24 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES24");
            }
        }
        private Nullable<int> _ES48;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES48
        {
            get
            {
                return _ES48;
            }
            set
            {
                this.ReportPropertyChanging("ES48");
                _ES48 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES48");
            }
        }
        private Nullable<global::System.DateTime> _DATA_AJUSTE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_AJUSTE
        {
            get
            {
                return _DATA_AJUSTE;
            }
            set
            {
                this.ReportPropertyChanging("DATA_AJUSTE");
                _DATA_AJUSTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_AJUSTE");
            }
        }
        private Nullable<decimal> _CUSTO_MEDIO2;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_MEDIO2
        {
            get
            {
                return _CUSTO_MEDIO2;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO_MEDIO2");
                _CUSTO_MEDIO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MEDIO2");
            }
        }
        private Nullable<int> _ES19;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES19
        {
            get
            {
                return _ES19;
            }
            set
            {
                this.ReportPropertyChanging("ES19");
                _ES19 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES19");
            }
        }
        private Nullable<int> _ES1;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES1
        {
            get
            {
                return _ES1;
            }
            set
            {
                this.ReportPropertyChanging("ES1");
                _ES1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES1");
            }
        }
        private Nullable<decimal> _ULTIMO_CUSTO4;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ULTIMO_CUSTO4
        {
            get
            {
                return _ULTIMO_CUSTO4;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMO_CUSTO4");
                _ULTIMO_CUSTO4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMO_CUSTO4");
            }
        }
        private Nullable<int> _ES33;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES33
        {
            get
            {
                return _ES33;
            }
            set
            {
                this.ReportPropertyChanging("ES33");
                _ES33 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES33");
            }
        }
        private Nullable<int> _ES44;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES44
        {
            get
            {
                return _ES44;
            }
            set
            {
                this.ReportPropertyChanging("ES44");
                _ES44 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES44");
            }
        }
        private Nullable<int> _ES17;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES17
        {
            get
            {
                return _ES17;
            }
            set
            {
                this.ReportPropertyChanging("ES17");
                _ES17 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES17");
            }
        }
        private Nullable<int> _ES21;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES21
        {
            get
            {
                return _ES21;
            }
            set
            {
                this.ReportPropertyChanging("ES21");
                _ES21 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES21");
            }
        }
        private Nullable<decimal> _CUSTO_MEDIO4;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> CUSTO_MEDIO4
        {
            get
            {
                return _CUSTO_MEDIO4;
            }
            set
            {
                this.ReportPropertyChanging("CUSTO_MEDIO4");
                _CUSTO_MEDIO4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO_MEDIO4");
            }
        }
        private Nullable<int> _ES40;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES40
        {
            get
            {
                return _ES40;
            }
            set
            {
                this.ReportPropertyChanging("ES40");
                _ES40 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES40");
            }
        }
        private Nullable<int> _ES11;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES11
        {
            get
            {
                return _ES11;
            }
            set
            {
                this.ReportPropertyChanging("ES11");
                _ES11 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES11");
            }
        }
        private Nullable<decimal> _ULTIMO_CUSTO2;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ULTIMO_CUSTO2
        {
            get
            {
                return _ULTIMO_CUSTO2;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMO_CUSTO2");
                _ULTIMO_CUSTO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMO_CUSTO2");
            }
        }
        private Nullable<int> _ES38;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES38
        {
            get
            {
                return _ES38;
            }
            set
            {
                this.ReportPropertyChanging("ES38");
                _ES38 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES38");
            }
        }
        private string _FILIAL;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string FILIAL
        {
            get
            {
                return _FILIAL;
            }
            set
            {
                if (_FILIAL != value)
                {
                    this.ReportPropertyChanging("FILIAL");
                    _FILIAL = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private string _COR_PRODUTO;
    
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public string COR_PRODUTO
        {
            get
            {
                return _COR_PRODUTO;
            }
            set
            {
                if (_COR_PRODUTO != value)
                {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private Nullable<int> _ES13;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES13
        {
            get
            {
                return _ES13;
            }
            set
            {
                this.ReportPropertyChanging("ES13");
                _ES13 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES13");
            }
        }
        private Nullable<int> _ES15;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES15
        {
            get
            {
                return _ES15;
            }
            set
            {
                this.ReportPropertyChanging("ES15");
                _ES15 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES15");
            }
        }
        private Nullable<int> _ES34;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES34
        {
            get
            {
                return _ES34;
            }
            set
            {
                this.ReportPropertyChanging("ES34");
                _ES34 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES34");
            }
        }
        private Nullable<int> _ES8;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES8
        {
            get
            {
                return _ES8;
            }
            set
            {
                this.ReportPropertyChanging("ES8");
                _ES8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES8");
            }
        }
        private Nullable<int> _ES29;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES29
        {
            get
            {
                return _ES29;
            }
            set
            {
                this.ReportPropertyChanging("ES29");
                _ES29 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES29");
            }
        }
        private Nullable<int> _ES42;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES42
        {
            get
            {
                return _ES42;
            }
            set
            {
                this.ReportPropertyChanging("ES42");
                _ES42 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES42");
            }
        }
        private Nullable<int> _ES9;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES9
        {
            get
            {
                return _ES9;
            }
            set
            {
                this.ReportPropertyChanging("ES9");
                _ES9 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES9");
            }
        }
        private Nullable<int> _ES12;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES12
        {
            get
            {
                return _ES12;
            }
            set
            {
                this.ReportPropertyChanging("ES12");
                _ES12 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES12");
            }
        }
        private Nullable<int> _ES37;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES37
        {
            get
            {
                return _ES37;
            }
            set
            {
                this.ReportPropertyChanging("ES37");
                _ES37 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES37");
            }
        }
        private Nullable<int> _ES36;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES36
        {
            get
            {
                return _ES36;
            }
            set
            {
                this.ReportPropertyChanging("ES36");
                _ES36 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES36");
            }
        }
        private Nullable<global::System.DateTime> _DATA_CUSTO_MEDIO;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_CUSTO_MEDIO
        {
            get
            {
                return _DATA_CUSTO_MEDIO;
            }
            set
            {
                this.ReportPropertyChanging("DATA_CUSTO_MEDIO");
                _DATA_CUSTO_MEDIO = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_CUSTO_MEDIO");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<int> _ES27;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES27
        {
            get
            {
                return _ES27;
            }
            set
            {
                this.ReportPropertyChanging("ES27");
                _ES27 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES27");
            }
        }
        private Nullable<global::System.DateTime> _ULTIMA_SAIDA;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<global::System.DateTime> ULTIMA_SAIDA
        {
            get
            {
                return _ULTIMA_SAIDA;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMA_SAIDA");
                _ULTIMA_SAIDA = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMA_SAIDA");
            }
        }
        private Nullable<int> _ES46;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES46
        {
            get
            {
                return _ES46;
            }
            set
            {
                this.ReportPropertyChanging("ES46");
                _ES46 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES46");
            }
        }
        private Nullable<int> _ESTOQUE;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ESTOQUE
        {
            get
            {
                return _ESTOQUE;
            }
            set
            {
                this.ReportPropertyChanging("ESTOQUE");
                _ESTOQUE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ESTOQUE");
            }
        }
        private Nullable<int> _ES20;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES20
        {
            get
            {
                return _ES20;
            }
            set
            {
                this.ReportPropertyChanging("ES20");
                _ES20 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES20");
            }
        }
        private Nullable<int> _ES25;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES25
        {
            get
            {
                return _ES25;
            }
            set
            {
                this.ReportPropertyChanging("ES25");
                _ES25 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES25");
            }
        }
        private Nullable<int> _ES41;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES41
        {
            get
            {
                return _ES41;
            }
            set
            {
                this.ReportPropertyChanging("ES41");
                _ES41 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES41");
            }
        }
        private Nullable<int> _ES23;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES23
        {
            get
            {
                return _ES23;
            }
            set
            {
                this.ReportPropertyChanging("ES23");
                _ES23 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES23");
            }
        }
        private Nullable<decimal> _ULTIMO_CUSTO1;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ULTIMO_CUSTO1
        {
            get
            {
                return _ULTIMO_CUSTO1;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMO_CUSTO1");
                _ULTIMO_CUSTO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMO_CUSTO1");
            }
        }
        private Nullable<decimal> _ULTIMO_CUSTO3;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<decimal> ULTIMO_CUSTO3
        {
            get
            {
                return _ULTIMO_CUSTO3;
            }
            set
            {
                this.ReportPropertyChanging("ULTIMO_CUSTO3");
                _ULTIMO_CUSTO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ULTIMO_CUSTO3");
            }
        }
        private Nullable<int> _ES26;
    
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> ES26
        {
            get
            {
                return _ES26;
            }
            set
            {
                this.ReportPropertyChanging("ES26");
                _ES26 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ES26");
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12052_ESTOQUE_PRODUTOS", "FILIAIS")]
        public FILIAIS FILIAIS
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12052_ESTOQUE_PRODUTOS", "FILIAIS").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12052_ESTOQUE_PRODUTOS", "FILIAIS").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12052_ESTOQUE_PRODUTOS", "FILIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9503EDM.XFK12052_ESTOQUE_PRODUTOS", "FILIAIS", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("PriviNia9503EDM", "XFK12051_ESTOQUE_PRODUTOS", "PRODUTO_CORES")]
        public PRODUTO_CORES PRODUTO_CORES
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12051_ESTOQUE_PRODUTOS", "PRODUTO_CORES").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12051_ESTOQUE_PRODUTOS", "PRODUTO_CORES").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember()]
        public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12051_ESTOQUE_PRODUTOS", "PRODUTO_CORES");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12051_ESTOQUE_PRODUTOS", "PRODUTO_CORES", value);
                }
            }
        }
    }

}
