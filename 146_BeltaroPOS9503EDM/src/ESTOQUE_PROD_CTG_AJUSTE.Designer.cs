namespace Beltaro.POS9503.EDM {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="PriviNia9503EDM", Name="ESTOQUE_PROD_CTG_AJUSTE")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public class ESTOQUE_PROD_CTG_AJUSTE : EntityObject {
        /// <summary>
        /// Create a new ESTOQUE_PROD_CTG_AJUSTE object.
        /// </summary>
        public static ESTOQUE_PROD_CTG_AJUSTE CreateESTOQUE_PROD_CTG_AJUSTE(string pRODUTO, string nOME_CONTAGEM, string cOR_PRODUTO) {
            ESTOQUE_PROD_CTG_AJUSTE eSTOQUE_PROD_CTG_AJUSTE = new ESTOQUE_PROD_CTG_AJUSTE();
            eSTOQUE_PROD_CTG_AJUSTE.PRODUTO = pRODUTO;
            eSTOQUE_PROD_CTG_AJUSTE.NOME_CONTAGEM = nOME_CONTAGEM;
            eSTOQUE_PROD_CTG_AJUSTE.COR_PRODUTO = cOR_PRODUTO;
            return eSTOQUE_PROD_CTG_AJUSTE;
        }
        #region Primitive Properties
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A47 {
            get {
                return _A47;
            }
            set {
                this.ReportPropertyChanging("A47");
                this._A47 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A47");
            }
        }
        private Nullable<int> _A47;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A2 {
            get {
                return _A2;
            }
            set {
                this.ReportPropertyChanging("A2");
                this._A2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A2");
            }
        }
        private Nullable<int> _A2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A24 {
            get {
                return _A24;
            }
            set {
                this.ReportPropertyChanging("A24");
                this._A24 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A24");
            }
        }
        private Nullable<int> _A24;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A8 {
            get {
                return _A8;
            }
            set {
                this.ReportPropertyChanging("A8");
                this._A8 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A8");
            }
        }
        private Nullable<int> _A8;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A10 {
            get {
                return _A10;
            }
            set {
                this.ReportPropertyChanging("A10");
                this._A10 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A10");
            }
        }
        private Nullable<int> _A10;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A32 {
            get {
                return _A32;
            }
            set {
                this.ReportPropertyChanging("A32");
                this._A32 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A32");
            }
        }
        private Nullable<int> _A32;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO1 {
            get {
                return _CUSTO1;
            }
            set {
                this.ReportPropertyChanging("CUSTO1");
                this._CUSTO1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO1");
            }
        }
        private Nullable<decimal> _CUSTO1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A14 {
            get {
                return _A14;
            }
            set {
                this.ReportPropertyChanging("A14");
                this._A14 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A14");
            }
        }
        private Nullable<int> _A14;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A1 {
            get {
                return _A1;
            }
            set {
                this.ReportPropertyChanging("A1");
                this._A1 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A1");
            }
        }
        private Nullable<int> _A1;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A7 {
            get {
                return _A7;
            }
            set {
                this.ReportPropertyChanging("A7");
                this._A7 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A7");
            }
        }
        private Nullable<int> _A7;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CM_OPERACAO {
            get {
                return _CM_OPERACAO;
            }
            set {
                this.ReportPropertyChanging("CM_OPERACAO");
                this._CM_OPERACAO = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CM_OPERACAO");
            }
        }
        private string _CM_OPERACAO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO3 {
            get {
                return _CUSTO3;
            }
            set {
                this.ReportPropertyChanging("CUSTO3");
                this._CUSTO3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO3");
            }
        }
        private Nullable<decimal> _CUSTO3;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A40 {
            get {
                return _A40;
            }
            set {
                this.ReportPropertyChanging("A40");
                this._A40 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A40");
            }
        }
        private Nullable<int> _A40;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A11 {
            get {
                return _A11;
            }
            set {
                this.ReportPropertyChanging("A11");
                this._A11 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A11");
            }
        }
        private Nullable<int> _A11;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A33 {
            get {
                return _A33;
            }
            set {
                this.ReportPropertyChanging("A33");
                this._A33 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A33");
            }
        }
        private Nullable<int> _A33;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A48 {
            get {
                return _A48;
            }
            set {
                this.ReportPropertyChanging("A48");
                this._A48 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A48");
            }
        }
        private Nullable<int> _A48;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A18 {
            get {
                return _A18;
            }
            set {
                this.ReportPropertyChanging("A18");
                this._A18 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A18");
            }
        }
        private Nullable<int> _A18;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A4 {
            get {
                return _A4;
            }
            set {
                this.ReportPropertyChanging("A4");
                this._A4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A4");
            }
        }
        private Nullable<int> _A4;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A38 {
            get {
                return _A38;
            }
            set {
                this.ReportPropertyChanging("A38");
                this._A38 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A38");
            }
        }
        private Nullable<int> _A38;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string PRODUTO {
            get {
                return _PRODUTO;
            }
            set {
                if (_PRODUTO != value) {
                    this.ReportPropertyChanging("PRODUTO");
                    this._PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private string _PRODUTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string NOME_CONTAGEM {
            get {
                return _NOME_CONTAGEM;
            }
            set {
                if (_NOME_CONTAGEM != value) {
                    this.ReportPropertyChanging("NOME_CONTAGEM");
                    this._NOME_CONTAGEM = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("NOME_CONTAGEM");
                }
            }
        }
        private string _NOME_CONTAGEM;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A9 {
            get {
                return _A9;
            }
            set {
                this.ReportPropertyChanging("A9");
                this._A9 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A9");
            }
        }
        private Nullable<int> _A9;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A42 {
            get {
                return _A42;
            }
            set {
                this.ReportPropertyChanging("A42");
                this._A42 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A42");
            }
        }
        private Nullable<int> _A42;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A46 {
            get {
                return _A46;
            }
            set {
                this.ReportPropertyChanging("A46");
                this._A46 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A46");
            }
        }
        private Nullable<int> _A46;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A22 {
            get {
                return _A22;
            }
            set {
                this.ReportPropertyChanging("A22");
                this._A22 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A22");
            }
        }
        private Nullable<int> _A22;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A44 {
            get {
                return _A44;
            }
            set {
                this.ReportPropertyChanging("A44");
                this._A44 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A44");
            }
        }
        private Nullable<int> _A44;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A6 {
            get {
                return _A6;
            }
            set {
                this.ReportPropertyChanging("A6");
                this._A6 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A6");
            }
        }
        private Nullable<int> _A6;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A13 {
            get {
                return _A13;
            }
            set {
                this.ReportPropertyChanging("A13");
                this._A13 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A13");
            }
        }
        private Nullable<int> _A13;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A15 {
            get {
                return _A15;
            }
            set {
                this.ReportPropertyChanging("A15");
                this._A15 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A15");
            }
        }
        private Nullable<int> _A15;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A30 {
            get {
                return _A30;
            }
            set {
                this.ReportPropertyChanging("A30");
                this._A30 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A30");
            }
        }
        private Nullable<int> _A30;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A5 {
            get {
                return _A5;
            }
            set {
                this.ReportPropertyChanging("A5");
                this._A5 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A5");
            }
        }
        private Nullable<int> _A5;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A39 {
            get {
                return _A39;
            }
            set {
                this.ReportPropertyChanging("A39");
                this._A39 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A39");
            }
        }
        private Nullable<int> _A39;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A20 {
            get {
                return _A20;
            }
            set {
                this.ReportPropertyChanging("A20");
                this._A20 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A20");
            }
        }
        private Nullable<int> _A20;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A41 {
            get {
                return _A41;
            }
            set {
                this.ReportPropertyChanging("A41");
                this._A41 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A41");
            }
        }
        private Nullable<int> _A41;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A23 {
            get {
                return _A23;
            }
            set {
                this.ReportPropertyChanging("A23");
                this._A23 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A23");
            }
        }
        private Nullable<int> _A23;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO2 {
            get {
                return _CUSTO2;
            }
            set {
                this.ReportPropertyChanging("CUSTO2");
                this._CUSTO2 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO2");
            }
        }
        private Nullable<decimal> _CUSTO2;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A36 {
            get {
                return _A36;
            }
            set {
                this.ReportPropertyChanging("A36");
                this._A36 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A36");
            }
        }
        private Nullable<int> _A36;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A25 {
            get {
                return _A25;
            }
            set {
                this.ReportPropertyChanging("A25");
                this._A25 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A25");
            }
        }
        private Nullable<int> _A25;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> CUSTO4 {
            get {
                return _CUSTO4;
            }
            set {
                this.ReportPropertyChanging("CUSTO4");
                this._CUSTO4 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("CUSTO4");
            }
        }
        private Nullable<decimal> _CUSTO4;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A27 {
            get {
                return _A27;
            }
            set {
                this.ReportPropertyChanging("A27");
                this._A27 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A27");
            }
        }
        private Nullable<int> _A27;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A29 {
            get {
                return _A29;
            }
            set {
                this.ReportPropertyChanging("A29");
                this._A29 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A29");
            }
        }
        private Nullable<int> _A29;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A26 {
            get {
                return _A26;
            }
            set {
                this.ReportPropertyChanging("A26");
                this._A26 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A26");
            }
        }
        private Nullable<int> _A26;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A21 {
            get {
                return _A21;
            }
            set {
                this.ReportPropertyChanging("A21");
                this._A21 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A21");
            }
        }
        private Nullable<int> _A21;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A37 {
            get {
                return _A37;
            }
            set {
                this.ReportPropertyChanging("A37");
                this._A37 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A37");
            }
        }
        private Nullable<int> _A37;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A28 {
            get {
                return _A28;
            }
            set {
                this.ReportPropertyChanging("A28");
                this._A28 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A28");
            }
        }
        private Nullable<int> _A28;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A3 {
            get {
                return _A3;
            }
            set {
                this.ReportPropertyChanging("A3");
                this._A3 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A3");
            }
        }
        private Nullable<int> _A3;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public string COR_PRODUTO {
            get {
                return _COR_PRODUTO;
            }
            set {
                if (_COR_PRODUTO != value) {
                    this.ReportPropertyChanging("COR_PRODUTO");
                    this._COR_PRODUTO = StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private string _COR_PRODUTO;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A35 {
            get {
                return _A35;
            }
            set {
                this.ReportPropertyChanging("A35");
                this._A35 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A35");
            }
        }
        private Nullable<int> _A35;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A34 {
            get {
                return _A34;
            }
            set {
                this.ReportPropertyChanging("A34");
                this._A34 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A34");
            }
        }
        private Nullable<int> _A34;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A16 {
            get {
                return _A16;
            }
            set {
                this.ReportPropertyChanging("A16");
                this._A16 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A16");
            }
        }
        private Nullable<int> _A16;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A19 {
            get {
                return _A19;
            }
            set {
                this.ReportPropertyChanging("A19");
                this._A19 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A19");
            }
        }
        private Nullable<int> _A19;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A31 {
            get {
                return _A31;
            }
            set {
                this.ReportPropertyChanging("A31");
                this._A31 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A31");
            }
        }
        private Nullable<int> _A31;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A43 {
            get {
                return _A43;
            }
            set {
                this.ReportPropertyChanging("A43");
                this._A43 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A43");
            }
        }
        private Nullable<int> _A43;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A17 {
            get {
                return _A17;
            }
            set {
                this.ReportPropertyChanging("A17");
                this._A17 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A17");
            }
        }
        private Nullable<int> _A17;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A45 {
            get {
                return _A45;
            }
            set {
                this.ReportPropertyChanging("A45");
                this._A45 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A45");
            }
        }
        private Nullable<int> _A45;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> QTDE_AJUSTE {
            get {
                return _QTDE_AJUSTE;
            }
            set {
                this.ReportPropertyChanging("QTDE_AJUSTE");
                this._QTDE_AJUSTE = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE_AJUSTE");
            }
        }
        private Nullable<int> _QTDE_AJUSTE;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> A12 {
            get {
                return _A12;
            }
            set {
                this.ReportPropertyChanging("A12");
                this._A12 = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("A12");
            }
        }
        private Nullable<int> _A12;
        #endregion
    
        #region Navigation Properties
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CONTAGEM")]
        public ESTOQUE_PROD_CONTAGEM ESTOQUE_PROD_CONTAGEM {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CONTAGEM").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CONTAGEM").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<ESTOQUE_PROD_CONTAGEM> ESTOQUE_PROD_CONTAGEMReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CONTAGEM");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<ESTOQUE_PROD_CONTAGEM>("PriviNia9503EDM.XFK12066_ESTOQUE_PROD_CTG_AJUSTE", "ESTOQUE_PROD_CONTAGEM", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("PriviNia9503EDM", "XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "PRODUTO_CORES")]
        public PRODUTO_CORES PRODUTO_CORES {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "PRODUTO_CORES").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "PRODUTO_CORES").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PRODUTO_CORES> PRODUTO_CORESReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "PRODUTO_CORES");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<PRODUTO_CORES>("PriviNia9503EDM.XFK12159_ESTOQUE_PROD_CTG_AJUSTE", "PRODUTO_CORES", value);
                }
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
