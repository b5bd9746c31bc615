#pragma warning disable 1591

using System;

namespace Beltaro.POS9531.EDM
{

    #region Entities

    #region ESTOQUE_SUGESTAO_PRODUTO

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="PriviNia9531EDM", Name="ESTOQUE_SUGESTAO_PRODUTO")]
    [global::System.Serializable()]
    public class ESTOQUE_SUGESTAO_PRODUTO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ESTOQUE_SUGESTAO_PRODUTO object.
        /// </summary>
        /// <param name="sTATUS_SUGESTAO">Initial value of the STATUS_SUGESTAO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="fILIAL_DESTINO">Initial value of the FILIAL_DESTINO property.</param>
        /// <param name="fILIAL">Initial value of the FILIAL property.</param>
        /// <param name="sUGESTAO_TRANSFERENCIA">Initial value of the SUGESTAO_TRANSFERENCIA property.</param>
        /// <param name="dATA_PARA_TRANSFERENCIA">Initial value of the DATA_PARA_TRANSFERENCIA property.</param>
        public static ESTOQUE_SUGESTAO_PRODUTO CreateESTOQUE_SUGESTAO_PRODUTO(global::System.String sTATUS_SUGESTAO, global::System.String cOR_PRODUTO, global::System.String pRODUTO, global::System.String fILIAL_DESTINO, global::System.String fILIAL, global::System.String sUGESTAO_TRANSFERENCIA, global::System.DateTime dATA_PARA_TRANSFERENCIA)
        {
            ESTOQUE_SUGESTAO_PRODUTO eSTOQUE_SUGESTAO_PRODUTO = new ESTOQUE_SUGESTAO_PRODUTO();
            eSTOQUE_SUGESTAO_PRODUTO.STATUS_SUGESTAO = sTATUS_SUGESTAO;
            eSTOQUE_SUGESTAO_PRODUTO.COR_PRODUTO = cOR_PRODUTO;
            eSTOQUE_SUGESTAO_PRODUTO.PRODUTO = pRODUTO;
            eSTOQUE_SUGESTAO_PRODUTO.FILIAL_DESTINO = fILIAL_DESTINO;
            eSTOQUE_SUGESTAO_PRODUTO.FILIAL = fILIAL;
            eSTOQUE_SUGESTAO_PRODUTO.SUGESTAO_TRANSFERENCIA = sUGESTAO_TRANSFERENCIA;
            eSTOQUE_SUGESTAO_PRODUTO.DATA_PARA_TRANSFERENCIA = dATA_PARA_TRANSFERENCIA;
            return eSTOQUE_SUGESTAO_PRODUTO;
        }

        #endregion

        #region Properties
    
    
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_SUGESTAO
        {
            get
            {
                return _STATUS_SUGESTAO;
            }
            set
            {
                this.ReportPropertyChanging("STATUS_SUGESTAO");
                _STATUS_SUGESTAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("STATUS_SUGESTAO");
            }
        }
        private global::System.String _STATUS_SUGESTAO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_30
        {
            get
            {
                return _SA_30;
            }
            set
            {
                this.ReportPropertyChanging("SA_30");
                _SA_30 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_30");
            }
        }
        private Nullable<global::System.Int32> _SA_30;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_29
        {
            get
            {
                return _SA_29;
            }
            set
            {
                this.ReportPropertyChanging("SA_29");
                _SA_29 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_29");
            }
        }
        private Nullable<global::System.Int32> _SA_29;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_28
        {
            get
            {
                return _SA_28;
            }
            set
            {
                this.ReportPropertyChanging("SA_28");
                _SA_28 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_28");
            }
        }
        private Nullable<global::System.Int32> _SA_28;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_27
        {
            get
            {
                return _SA_27;
            }
            set
            {
                this.ReportPropertyChanging("SA_27");
                _SA_27 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_27");
            }
        }
        private Nullable<global::System.Int32> _SA_27;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_26
        {
            get
            {
                return _SA_26;
            }
            set
            {
                this.ReportPropertyChanging("SA_26");
                _SA_26 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_26");
            }
        }
        private Nullable<global::System.Int32> _SA_26;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_25
        {
            get
            {
                return _SA_25;
            }
            set
            {
                this.ReportPropertyChanging("SA_25");
                _SA_25 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_25");
            }
        }
        private Nullable<global::System.Int32> _SA_25;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_24
        {
            get
            {
                return _SA_24;
            }
            set
            {
                this.ReportPropertyChanging("SA_24");
                _SA_24 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_24");
            }
        }
        private Nullable<global::System.Int32> _SA_24;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_23
        {
            get
            {
                return _SA_23;
            }
            set
            {
                this.ReportPropertyChanging("SA_23");
                _SA_23 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_23");
            }
        }
        private Nullable<global::System.Int32> _SA_23;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_22
        {
            get
            {
                return _SA_22;
            }
            set
            {
                this.ReportPropertyChanging("SA_22");
                _SA_22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_22");
            }
        }
        private Nullable<global::System.Int32> _SA_22;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_21
        {
            get
            {
                return _SA_21;
            }
            set
            {
                this.ReportPropertyChanging("SA_21");
                _SA_21 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_21");
            }
        }
        private Nullable<global::System.Int32> _SA_21;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_20
        {
            get
            {
                return _SA_20;
            }
            set
            {
                this.ReportPropertyChanging("SA_20");
                _SA_20 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_20");
            }
        }
        private Nullable<global::System.Int32> _SA_20;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_19
        {
            get
            {
                return _SA_19;
            }
            set
            {
                this.ReportPropertyChanging("SA_19");
                _SA_19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_19");
            }
        }
        private Nullable<global::System.Int32> _SA_19;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_18
        {
            get
            {
                return _SA_18;
            }
            set
            {
                this.ReportPropertyChanging("SA_18");
                _SA_18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_18");
            }
        }
        private Nullable<global::System.Int32> _SA_18;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_17
        {
            get
            {
                return _SA_17;
            }
            set
            {
                this.ReportPropertyChanging("SA_17");
                _SA_17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_17");
            }
        }
        private Nullable<global::System.Int32> _SA_17;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_16
        {
            get
            {
                return _SA_16;
            }
            set
            {
                this.ReportPropertyChanging("SA_16");
                _SA_16 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_16");
            }
        }
        private Nullable<global::System.Int32> _SA_16;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_15
        {
            get
            {
                return _SA_15;
            }
            set
            {
                this.ReportPropertyChanging("SA_15");
                _SA_15 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_15");
            }
        }
        private Nullable<global::System.Int32> _SA_15;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_46
        {
            get
            {
                return _SA_46;
            }
            set
            {
                this.ReportPropertyChanging("SA_46");
                _SA_46 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_46");
            }
        }
        private Nullable<global::System.Int32> _SA_46;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_45
        {
            get
            {
                return _SA_45;
            }
            set
            {
                this.ReportPropertyChanging("SA_45");
                _SA_45 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_45");
            }
        }
        private Nullable<global::System.Int32> _SA_45;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_44
        {
            get
            {
                return _SA_44;
            }
            set
            {
                this.ReportPropertyChanging("SA_44");
                _SA_44 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_44");
            }
        }
        private Nullable<global::System.Int32> _SA_44;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_43
        {
            get
            {
                return _SA_43;
            }
            set
            {
                this.ReportPropertyChanging("SA_43");
                _SA_43 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_43");
            }
        }
        private Nullable<global::System.Int32> _SA_43;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_42
        {
            get
            {
                return _SA_42;
            }
            set
            {
                this.ReportPropertyChanging("SA_42");
                _SA_42 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_42");
            }
        }
        private Nullable<global::System.Int32> _SA_42;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_41
        {
            get
            {
                return _SA_41;
            }
            set
            {
                this.ReportPropertyChanging("SA_41");
                _SA_41 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_41");
            }
        }
        private Nullable<global::System.Int32> _SA_41;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_40
        {
            get
            {
                return _SA_40;
            }
            set
            {
                this.ReportPropertyChanging("SA_40");
                _SA_40 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_40");
            }
        }
        private Nullable<global::System.Int32> _SA_40;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_39
        {
            get
            {
                return _SA_39;
            }
            set
            {
                this.ReportPropertyChanging("SA_39");
                _SA_39 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_39");
            }
        }
        private Nullable<global::System.Int32> _SA_39;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_38
        {
            get
            {
                return _SA_38;
            }
            set
            {
                this.ReportPropertyChanging("SA_38");
                _SA_38 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_38");
            }
        }
        private Nullable<global::System.Int32> _SA_38;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_37
        {
            get
            {
                return _SA_37;
            }
            set
            {
                this.ReportPropertyChanging("SA_37");
                _SA_37 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_37");
            }
        }
        private Nullable<global::System.Int32> _SA_37;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_36
        {
            get
            {
                return _SA_36;
            }
            set
            {
                this.ReportPropertyChanging("SA_36");
                _SA_36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_36");
            }
        }
        private Nullable<global::System.Int32> _SA_36;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_35
        {
            get
            {
                return _SA_35;
            }
            set
            {
                this.ReportPropertyChanging("SA_35");
                _SA_35 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_35");
            }
        }
        private Nullable<global::System.Int32> _SA_35;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_34
        {
            get
            {
                return _SA_34;
            }
            set
            {
                this.ReportPropertyChanging("SA_34");
                _SA_34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_34");
            }
        }
        private Nullable<global::System.Int32> _SA_34;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_33
        {
            get
            {
                return _SA_33;
            }
            set
            {
                this.ReportPropertyChanging("SA_33");
                _SA_33 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_33");
            }
        }
        private Nullable<global::System.Int32> _SA_33;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_32
        {
            get
            {
                return _SA_32;
            }
            set
            {
                this.ReportPropertyChanging("SA_32");
                _SA_32 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_32");
            }
        }
        private Nullable<global::System.Int32> _SA_32;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_31
        {
            get
            {
                return _SA_31;
            }
            set
            {
                this.ReportPropertyChanging("SA_31");
                _SA_31 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_31");
            }
        }
        private Nullable<global::System.Int32> _SA_31;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_48
        {
            get
            {
                return _SA_48;
            }
            set
            {
                this.ReportPropertyChanging("SA_48");
                _SA_48 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_48");
            }
        }
        private Nullable<global::System.Int32> _SA_48;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_47
        {
            get
            {
                return _SA_47;
            }
            set
            {
                this.ReportPropertyChanging("SA_47");
                _SA_47 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_47");
            }
        }
        private Nullable<global::System.Int32> _SA_47;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FILIAL_DESTINO
        {
            get
            {
                return _FILIAL_DESTINO;
            }
            set
            {
                if (_FILIAL_DESTINO != value)
                {
                    this.ReportPropertyChanging("FILIAL_DESTINO");
                    _FILIAL_DESTINO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL_DESTINO");
                }
            }
        }
        private global::System.String _FILIAL_DESTINO;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("FILIAL");
                    _FILIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("FILIAL");
                }
            }
        }
        private global::System.String _FILIAL;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String SUGESTAO_TRANSFERENCIA
        {
            get
            {
                return _SUGESTAO_TRANSFERENCIA;
            }
            set
            {
                if (_SUGESTAO_TRANSFERENCIA != value)
                {
                    this.ReportPropertyChanging("SUGESTAO_TRANSFERENCIA");
                    _SUGESTAO_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    this.ReportPropertyChanged("SUGESTAO_TRANSFERENCIA");
                }
            }
        }
        private global::System.String _SUGESTAO_TRANSFERENCIA;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_14
        {
            get
            {
                return _SA_14;
            }
            set
            {
                this.ReportPropertyChanging("SA_14");
                _SA_14 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_14");
            }
        }
        private Nullable<global::System.Int32> _SA_14;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_13
        {
            get
            {
                return _SA_13;
            }
            set
            {
                this.ReportPropertyChanging("SA_13");
                _SA_13 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_13");
            }
        }
        private Nullable<global::System.Int32> _SA_13;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_12
        {
            get
            {
                return _SA_12;
            }
            set
            {
                this.ReportPropertyChanging("SA_12");
                _SA_12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_12");
            }
        }
        private Nullable<global::System.Int32> _SA_12;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_11
        {
            get
            {
                return _SA_11;
            }
            set
            {
                this.ReportPropertyChanging("SA_11");
                _SA_11 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_11");
            }
        }
        private Nullable<global::System.Int32> _SA_11;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_10
        {
            get
            {
                return _SA_10;
            }
            set
            {
                this.ReportPropertyChanging("SA_10");
                _SA_10 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_10");
            }
        }
        private Nullable<global::System.Int32> _SA_10;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_9
        {
            get
            {
                return _SA_9;
            }
            set
            {
                this.ReportPropertyChanging("SA_9");
                _SA_9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_9");
            }
        }
        private Nullable<global::System.Int32> _SA_9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_8
        {
            get
            {
                return _SA_8;
            }
            set
            {
                this.ReportPropertyChanging("SA_8");
                _SA_8 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_8");
            }
        }
        private Nullable<global::System.Int32> _SA_8;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_7
        {
            get
            {
                return _SA_7;
            }
            set
            {
                this.ReportPropertyChanging("SA_7");
                _SA_7 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_7");
            }
        }
        private Nullable<global::System.Int32> _SA_7;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_6
        {
            get
            {
                return _SA_6;
            }
            set
            {
                this.ReportPropertyChanging("SA_6");
                _SA_6 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_6");
            }
        }
        private Nullable<global::System.Int32> _SA_6;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_5
        {
            get
            {
                return _SA_5;
            }
            set
            {
                this.ReportPropertyChanging("SA_5");
                _SA_5 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_5");
            }
        }
        private Nullable<global::System.Int32> _SA_5;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_4
        {
            get
            {
                return _SA_4;
            }
            set
            {
                this.ReportPropertyChanging("SA_4");
                _SA_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_4");
            }
        }
        private Nullable<global::System.Int32> _SA_4;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_3
        {
            get
            {
                return _SA_3;
            }
            set
            {
                this.ReportPropertyChanging("SA_3");
                _SA_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_3");
            }
        }
        private Nullable<global::System.Int32> _SA_3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_2
        {
            get
            {
                return _SA_2;
            }
            set
            {
                this.ReportPropertyChanging("SA_2");
                _SA_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_2");
            }
        }
        private Nullable<global::System.Int32> _SA_2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SA_1
        {
            get
            {
                return _SA_1;
            }
            set
            {
                this.ReportPropertyChanging("SA_1");
                _SA_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SA_1");
            }
        }
        private Nullable<global::System.Int32> _SA_1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> QTDE
        {
            get
            {
                return _QTDE;
            }
            set
            {
                this.ReportPropertyChanging("QTDE");
                _QTDE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("QTDE");
            }
        }
        private Nullable<global::System.Int32> _QTDE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                this.ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private global::System.DateTime _DATA_PARA_TRANSFERENCIA;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public ESTOQUE_SUGESTAO_TRANSFERENCIA ESTOQUE_SUGESTAO_TRANSFERENCIA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("PriviNia9531EDM.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("PriviNia9531EDM.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<ESTOQUE_SUGESTAO_TRANSFERENCIA> ESTOQUE_SUGESTAO_TRANSFERENCIAReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("PriviNia9531EDM.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ESTOQUE_SUGESTAO_TRANSFERENCIA>("PriviNia9531EDM.XFK12232_ESTOQUE_SUGESTAO_PRODUTO", "ESTOQUE_SUGESTAO_TRANSFERENCIA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public FILIAIS FILIAIS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FILIAIS> FILIAISReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12230_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("PriviNia9531EDM", "XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS")]
        [global::System.Xml.Serialization.SoapIgnore()]
        public FILIAIS FILIAL_DESTINO1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<FILIAIS> FILIAL_DESTINO1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FILIAIS>("PriviNia9531EDM.XFK12228_ESTOQUE_SUGESTAO_PRODUTO", "FILIAIS", value);
                }
            }
        }

        #endregion

    }

    #endregion

    #endregion
}

#pragma warning restore 1591
