using System;

namespace Beltaro.Omni.Stage.ERP.EDM
{
    #region Entities
    
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="StageOmniModel", Name="PRODUTO_CORES")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class PRODUTO_CORES : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new PRODUTO_CORES object.
        /// </summary>
        /// <param name="pRODUTO">Initial value of the PRODUTO property.</param>
        /// <param name="cOR_PRODUTO">Initial value of the COR_PRODUTO property.</param>
        /// <param name="dESC_COR_PRODUTO">Initial value of the DESC_COR_PRODUTO property.</param>
        /// <param name="cOR_SORTIDA">Initial value of the COR_SORTIDA property.</param>
        /// <param name="tINTURARIA_LAVAGEM">Initial value of the TINTURARIA_LAVAGEM property.</param>
        /// <param name="iD_BELTARO">Initial value of the ID_BELTARO property.</param>
        public static PRODUTO_CORES CreatePRODUTO_CORES(global::System.String pRODUTO, global::System.String cOR_PRODUTO, global::System.String dESC_COR_PRODUTO, global::System.Boolean cOR_SORTIDA, global::System.Boolean tINTURARIA_LAVAGEM, global::System.Int32 iD_BELTARO)
        {
            PRODUTO_CORES pRODUTO_CORES = new PRODUTO_CORES();
            pRODUTO_CORES.PRODUTO = pRODUTO;
            pRODUTO_CORES.COR_PRODUTO = cOR_PRODUTO;
            pRODUTO_CORES.DESC_COR_PRODUTO = dESC_COR_PRODUTO;
            pRODUTO_CORES.COR_SORTIDA = cOR_SORTIDA;
            pRODUTO_CORES.TINTURARIA_LAVAGEM = tINTURARIA_LAVAGEM;
            pRODUTO_CORES.ID_BELTARO = iD_BELTARO;
            return pRODUTO_CORES;
        }

        #endregion

        #region Primitive Properties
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
                    ReportPropertyChanging("PRODUTO");
                    _PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "PRODUTO");
                    ReportPropertyChanged("PRODUTO");
                }
            }
        }
        private global::System.String _PRODUTO;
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
                    ReportPropertyChanging("COR_PRODUTO");
                    _COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "COR_PRODUTO");
                    ReportPropertyChanged("COR_PRODUTO");
                }
            }
        }
        private global::System.String _COR_PRODUTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Int32> SIMILAR
        {
            get
            {
                return _SIMILAR;
            }
            set
            {
                ReportPropertyChanging("SIMILAR");
                _SIMILAR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SIMILAR");
                ReportPropertyChanged("SIMILAR");
            }
        }
        private Nullable<global::System.Int32> _SIMILAR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DESC_COR_PRODUTO
        {
            get
            {
                return _DESC_COR_PRODUTO;
            }
            set
            {
                ReportPropertyChanging("DESC_COR_PRODUTO");
                _DESC_COR_PRODUTO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false, "DESC_COR_PRODUTO");
                ReportPropertyChanged("DESC_COR_PRODUTO");
            }
        }
        private global::System.String _DESC_COR_PRODUTO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> SORTIMENTO_COR
        {
            get
            {
                return _SORTIMENTO_COR;
            }
            set
            {
                ReportPropertyChanging("SORTIMENTO_COR");
                _SORTIMENTO_COR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "SORTIMENTO_COR");
                ReportPropertyChanged("SORTIMENTO_COR");
            }
        }
        private Nullable<global::System.Decimal> _SORTIMENTO_COR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean COR_SORTIDA
        {
            get
            {
                return _COR_SORTIDA;
            }
            set
            {
                ReportPropertyChanging("COR_SORTIDA");
                _COR_SORTIDA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "COR_SORTIDA");
                ReportPropertyChanged("COR_SORTIDA");
            }
        }
        private global::System.Boolean _COR_SORTIDA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String STATUS_VENDA_ATUAL
        {
            get
            {
                return _STATUS_VENDA_ATUAL;
            }
            set
            {
                ReportPropertyChanging("STATUS_VENDA_ATUAL");
                _STATUS_VENDA_ATUAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "STATUS_VENDA_ATUAL");
                ReportPropertyChanged("STATUS_VENDA_ATUAL");
            }
        }
        private global::System.String _STATUS_VENDA_ATUAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> INICIO_VENDAS
        {
            get
            {
                return _INICIO_VENDAS;
            }
            set
            {
                ReportPropertyChanging("INICIO_VENDAS");
                _INICIO_VENDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "INICIO_VENDAS");
                ReportPropertyChanged("INICIO_VENDAS");
            }
        }
        private Nullable<global::System.DateTime> _INICIO_VENDAS;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> FIM_VENDAS
        {
            get
            {
                return _FIM_VENDAS;
            }
            set
            {
                ReportPropertyChanging("FIM_VENDAS");
                _FIM_VENDAS = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "FIM_VENDAS");
                ReportPropertyChanged("FIM_VENDAS");
            }
        }
        private Nullable<global::System.DateTime> _FIM_VENDAS;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_FABRICANTE
        {
            get
            {
                return _COR_FABRICANTE;
            }
            set
            {
                ReportPropertyChanging("COR_FABRICANTE");
                _COR_FABRICANTE = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COR_FABRICANTE");
                ReportPropertyChanged("COR_FABRICANTE");
            }
        }
        private global::System.String _COR_FABRICANTE;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TIPO_LAVAGEM_TINTURARIA
        {
            get
            {
                return _TIPO_LAVAGEM_TINTURARIA;
            }
            set
            {
                ReportPropertyChanging("TIPO_LAVAGEM_TINTURARIA");
                _TIPO_LAVAGEM_TINTURARIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TIPO_LAVAGEM_TINTURARIA");
                ReportPropertyChanged("TIPO_LAVAGEM_TINTURARIA");
            }
        }
        private global::System.String _TIPO_LAVAGEM_TINTURARIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean TINTURARIA_LAVAGEM
        {
            get
            {
                return _TINTURARIA_LAVAGEM;
            }
            set
            {
                ReportPropertyChanging("TINTURARIA_LAVAGEM");
                _TINTURARIA_LAVAGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "TINTURARIA_LAVAGEM");
                ReportPropertyChanged("TINTURARIA_LAVAGEM");
            }
        }
        private global::System.Boolean _TINTURARIA_LAVAGEM;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR
        {
            get
            {
                return _COR;
            }
            set
            {
                ReportPropertyChanging("COR");
                _COR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COR");
                ReportPropertyChanged("COR");
            }
        }
        private global::System.String _COR;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MATERIAL
        {
            get
            {
                return _MATERIAL;
            }
            set
            {
                ReportPropertyChanging("MATERIAL");
                _MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "MATERIAL");
                ReportPropertyChanged("MATERIAL");
            }
        }
        private global::System.String _MATERIAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COR_MATERIAL
        {
            get
            {
                return _COR_MATERIAL;
            }
            set
            {
                ReportPropertyChanging("COR_MATERIAL");
                _COR_MATERIAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COR_MATERIAL");
                ReportPropertyChanged("COR_MATERIAL");
            }
        }
        private global::System.String _COR_MATERIAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ETIQUETA
        {
            get
            {
                return _ETIQUETA;
            }
            set
            {
                ReportPropertyChanging("ETIQUETA");
                _ETIQUETA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "ETIQUETA");
                ReportPropertyChanged("ETIQUETA");
            }
        }
        private global::System.String _ETIQUETA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO1
        {
            get
            {
                return _CUSTO_REPOSICAO1;
            }
            set
            {
                ReportPropertyChanging("CUSTO_REPOSICAO1");
                _CUSTO_REPOSICAO1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO1");
                ReportPropertyChanged("CUSTO_REPOSICAO1");
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO2
        {
            get
            {
                return _CUSTO_REPOSICAO2;
            }
            set
            {
                ReportPropertyChanging("CUSTO_REPOSICAO2");
                _CUSTO_REPOSICAO2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO2");
                ReportPropertyChanged("CUSTO_REPOSICAO2");
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO3
        {
            get
            {
                return _CUSTO_REPOSICAO3;
            }
            set
            {
                ReportPropertyChanging("CUSTO_REPOSICAO3");
                _CUSTO_REPOSICAO3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO3");
                ReportPropertyChanged("CUSTO_REPOSICAO3");
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> CUSTO_REPOSICAO4
        {
            get
            {
                return _CUSTO_REPOSICAO4;
            }
            set
            {
                ReportPropertyChanging("CUSTO_REPOSICAO4");
                _CUSTO_REPOSICAO4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "CUSTO_REPOSICAO4");
                ReportPropertyChanged("CUSTO_REPOSICAO4");
            }
        }
        private Nullable<global::System.Decimal> _CUSTO_REPOSICAO4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte[] TIMESTAMP
        {
            get
            {
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_TIMESTAMP);
            }
            set
            {
                ReportPropertyChanging("TIMESTAMP");
                _TIMESTAMP = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TIMESTAMP");
                ReportPropertyChanged("TIMESTAMP");
            }
        }
        private global::System.Byte[] _TIMESTAMP;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String VARIANTE_TAMANHO
        {
            get
            {
                return _VARIANTE_TAMANHO;
            }
            set
            {
                ReportPropertyChanging("VARIANTE_TAMANHO");
                _VARIANTE_TAMANHO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "VARIANTE_TAMANHO");
                ReportPropertyChanged("VARIANTE_TAMANHO");
            }
        }
        private global::System.String _VARIANTE_TAMANHO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.DateTime> DATA_PARA_TRANSFERENCIA
        {
            get
            {
                return _DATA_PARA_TRANSFERENCIA;
            }
            set
            {
                ReportPropertyChanging("DATA_PARA_TRANSFERENCIA");
                _DATA_PARA_TRANSFERENCIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "DATA_PARA_TRANSFERENCIA");
                ReportPropertyChanged("DATA_PARA_TRANSFERENCIA");
            }
        }
        private Nullable<global::System.DateTime> _DATA_PARA_TRANSFERENCIA;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_1
        {
            get
            {
                return _PRECO_REPOSICAO_1;
            }
            set
            {
                ReportPropertyChanging("PRECO_REPOSICAO_1");
                _PRECO_REPOSICAO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_1");
                ReportPropertyChanged("PRECO_REPOSICAO_1");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_2
        {
            get
            {
                return _PRECO_REPOSICAO_2;
            }
            set
            {
                ReportPropertyChanging("PRECO_REPOSICAO_2");
                _PRECO_REPOSICAO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_2");
                ReportPropertyChanged("PRECO_REPOSICAO_2");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_3
        {
            get
            {
                return _PRECO_REPOSICAO_3;
            }
            set
            {
                ReportPropertyChanging("PRECO_REPOSICAO_3");
                _PRECO_REPOSICAO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_3");
                ReportPropertyChanged("PRECO_REPOSICAO_3");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_REPOSICAO_4
        {
            get
            {
                return _PRECO_REPOSICAO_4;
            }
            set
            {
                ReportPropertyChanging("PRECO_REPOSICAO_4");
                _PRECO_REPOSICAO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_REPOSICAO_4");
                ReportPropertyChanged("PRECO_REPOSICAO_4");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_REPOSICAO_4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_1
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_1;
            }
            set
            {
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_1");
                _PRECO_A_VISTA_REPOSICAO_1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_1");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_1");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_1;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_2
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_2;
            }
            set
            {
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_2");
                _PRECO_A_VISTA_REPOSICAO_2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_2");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_2");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_3
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_3;
            }
            set
            {
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_3");
                _PRECO_A_VISTA_REPOSICAO_3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_3");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_3");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> PRECO_A_VISTA_REPOSICAO_4
        {
            get
            {
                return _PRECO_A_VISTA_REPOSICAO_4;
            }
            set
            {
                ReportPropertyChanging("PRECO_A_VISTA_REPOSICAO_4");
                _PRECO_A_VISTA_REPOSICAO_4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "PRECO_A_VISTA_REPOSICAO_4");
                ReportPropertyChanged("PRECO_A_VISTA_REPOSICAO_4");
            }
        }
        private Nullable<global::System.Decimal> _PRECO_A_VISTA_REPOSICAO_4;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CLASSIF_FISCAL
        {
            get
            {
                return _CLASSIF_FISCAL;
            }
            set
            {
                ReportPropertyChanging("CLASSIF_FISCAL");
                _CLASSIF_FISCAL = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "CLASSIF_FISCAL");
                ReportPropertyChanged("CLASSIF_FISCAL");
            }
        }
        private global::System.String _CLASSIF_FISCAL;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String COMPOSICAO
        {
            get
            {
                return _COMPOSICAO;
            }
            set
            {
                ReportPropertyChanging("COMPOSICAO");
                _COMPOSICAO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "COMPOSICAO");
                ReportPropertyChanged("COMPOSICAO");
            }
        }
        private global::System.String _COMPOSICAO;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String TRIBUT_ORIGEM
        {
            get
            {
                return _TRIBUT_ORIGEM;
            }
            set
            {
                ReportPropertyChanging("TRIBUT_ORIGEM");
                _TRIBUT_ORIGEM = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true, "TRIBUT_ORIGEM");
                ReportPropertyChanged("TRIBUT_ORIGEM");
            }
        }
        private global::System.String _TRIBUT_ORIGEM;
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ID_BELTARO
        {
            get
            {
                return _ID_BELTARO;
            }
            set
            {
                if (_ID_BELTARO != value)
                {
                    ReportPropertyChanging("ID_BELTARO");
                    _ID_BELTARO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, "ID_BELTARO");
                    ReportPropertyChanged("ID_BELTARO");
                }
            }
        }
        private global::System.Int32 _ID_BELTARO;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12901_PRODUTO_CORES", "CORES_BASICAS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public CORES_BASICAS CORES_BASICAS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CORES_BASICAS>("StageOmniModel.FK_XFK12901_PRODUTO_CORES", "CORES_BASICAS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CORES_BASICAS>("StageOmniModel.FK_XFK12901_PRODUTO_CORES", "CORES_BASICAS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<CORES_BASICAS> CORES_BASICASReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<CORES_BASICAS>("StageOmniModel.FK_XFK12901_PRODUTO_CORES", "CORES_BASICAS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<CORES_BASICAS>("StageOmniModel.FK_XFK12901_PRODUTO_CORES", "CORES_BASICAS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12055_PRODUTO_CORES", "PRODUTOS")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public PRODUTOS PRODUTOS
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12055_PRODUTO_CORES", "PRODUTOS").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12055_PRODUTO_CORES", "PRODUTOS").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<PRODUTOS> PRODUTOSReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12055_PRODUTO_CORES", "PRODUTOS");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PRODUTOS>("StageOmniModel.FK_XFK12055_PRODUTO_CORES", "PRODUTOS", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12127_PRODUTOS_BARRA", "PRODUTOS_BARRA")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_BARRA> PRODUTOS_BARRA
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_BARRA>("StageOmniModel.FK_XFK12127_PRODUTOS_BARRA", "PRODUTOS_BARRA");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_BARRA>("StageOmniModel.FK_XFK12127_PRODUTOS_BARRA", "PRODUTOS_BARRA", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("StageOmniModel", "FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR")]
        public global::System.Data.Objects.DataClasses.EntityCollection<PRODUTOS_PRECO_COR> PRODUTOS_PRECO_COR
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PRODUTOS_PRECO_COR>("StageOmniModel.FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PRODUTOS_PRECO_COR>("StageOmniModel.FK_XFK12870_PRODUTOS_PRECO_COR", "PRODUTOS_PRECO_COR", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
