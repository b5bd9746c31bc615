using System.ComponentModel;
using System.Xml.Serialization;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlProdutos
{
    public partial class Produtos
    {
        /// <summary>
        /// Visual state rules for the columns of the Etl01ProdutosPrecos children, one rule per child column plus All.
        /// </summary>
        public partial class Etl01ProdutosPrecosVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!this.PropertyChanged.IsNull()) this.PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            private VisualStateRule _All;
            private VisualStateRule _CodigoTabPreco;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _FimPromocao;
            private VisualStateRule _InicioPromocao;
            private VisualStateRule _LimiteDesconto;
            private VisualStateRule _LxHash;
            private VisualStateRule _Preco1;
            private VisualStateRule _Preco2;
            private VisualStateRule _Preco3;
            private VisualStateRule _Preco4;
            private VisualStateRule _PrecoLiquido1;
            private VisualStateRule _PrecoLiquido2;
            private VisualStateRule _PrecoLiquido3;
            private VisualStateRule _PrecoLiquido4;
            private VisualStateRule _Produto;
            private VisualStateRule _PromocaoDesconto;
            private VisualStateRule _UltAtualizacao;

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoTabPreco
            {
                get
                {
                    return _CodigoTabPreco;
                }
                set
                {
                    if (_CodigoTabPreco != value)
                    {
                        _CodigoTabPreco = value;
                        RaisePropertyChanged("CodigoTabPreco");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule FimPromocao
            {
                get
                {
                    return _FimPromocao;
                }
                set
                {
                    if (_FimPromocao != value)
                    {
                        _FimPromocao = value;
                        RaisePropertyChanged("FimPromocao");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule InicioPromocao
            {
                get
                {
                    return _InicioPromocao;
                }
                set
                {
                    if (_InicioPromocao != value)
                    {
                        _InicioPromocao = value;
                        RaisePropertyChanged("InicioPromocao");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LimiteDesconto
            {
                get
                {
                    return _LimiteDesconto;
                }
                set
                {
                    if (_LimiteDesconto != value)
                    {
                        _LimiteDesconto = value;
                        RaisePropertyChanged("LimiteDesconto");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule LxHash
            {
                get
                {
                    return _LxHash;
                }
                set
                {
                    if (_LxHash != value)
                    {
                        _LxHash = value;
                        RaisePropertyChanged("LxHash");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Preco1
            {
                get
                {
                    return _Preco1;
                }
                set
                {
                    if (_Preco1 != value)
                    {
                        _Preco1 = value;
                        RaisePropertyChanged("Preco1");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Preco2
            {
                get
                {
                    return _Preco2;
                }
                set
                {
                    if (_Preco2 != value)
                    {
                        _Preco2 = value;
                        RaisePropertyChanged("Preco2");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Preco3
            {
                get
                {
                    return _Preco3;
                }
                set
                {
                    if (_Preco3 != value)
                    {
                        _Preco3 = value;
                        RaisePropertyChanged("Preco3");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Preco4
            {
                get
                {
                    return _Preco4;
                }
                set
                {
                    if (_Preco4 != value)
                    {
                        _Preco4 = value;
                        RaisePropertyChanged("Preco4");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido1
            {
                get
                {
                    return _PrecoLiquido1;
                }
                set
                {
                    if (_PrecoLiquido1 != value)
                    {
                        _PrecoLiquido1 = value;
                        RaisePropertyChanged("PrecoLiquido1");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido2
            {
                get
                {
                    return _PrecoLiquido2;
                }
                set
                {
                    if (_PrecoLiquido2 != value)
                    {
                        _PrecoLiquido2 = value;
                        RaisePropertyChanged("PrecoLiquido2");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido3
            {
                get
                {
                    return _PrecoLiquido3;
                }
                set
                {
                    if (_PrecoLiquido3 != value)
                    {
                        _PrecoLiquido3 = value;
                        RaisePropertyChanged("PrecoLiquido3");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoLiquido4
            {
                get
                {
                    return _PrecoLiquido4;
                }
                set
                {
                    if (_PrecoLiquido4 != value)
                    {
                        _PrecoLiquido4 = value;
                        RaisePropertyChanged("PrecoLiquido4");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if (_Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PromocaoDesconto
            {
                get
                {
                    return _PromocaoDesconto;
                }
                set
                {
                    if (_PromocaoDesconto != value)
                    {
                        _PromocaoDesconto = value;
                        RaisePropertyChanged("PromocaoDesconto");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule UltAtualizacao
            {
                get
                {
                    return _UltAtualizacao;
                }
                set
                {
                    if (_UltAtualizacao != value)
                    {
                        _UltAtualizacao = value;
                        RaisePropertyChanged("UltAtualizacao");
                    }
                }
            }
        }

        /// <summary>
        /// Visual state rules for the columns of the Etl02ProdutoCores children, one rule per child column plus All.
        /// </summary>
        public partial class Etl02ProdutoCoresVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!this.PropertyChanged.IsNull()) this.PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            private VisualStateRule _All;
            private VisualStateRule _ClassifFiscal;
            private VisualStateRule _Cor;
            private VisualStateRule _CorFabricante;
            private VisualStateRule _CorMaterial;
            private VisualStateRule _CorProduto;
            private VisualStateRule _CorSortida;
            private VisualStateRule _CustoReposicao1;
            private VisualStateRule _CustoReposicao2;
            private VisualStateRule _CustoReposicao3;
            private VisualStateRule _CustoReposicao4;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _DescCorProduto;
            private VisualStateRule _Etiqueta;
            private VisualStateRule _FimVendas;
            private VisualStateRule _InicioVendas;
            private VisualStateRule _Material;
            private VisualStateRule _PrecoAVistaReposicao1;
            private VisualStateRule _PrecoAVistaReposicao2;
            private VisualStateRule _PrecoAVistaReposicao3;
            private VisualStateRule _PrecoAVistaReposicao4;
            private VisualStateRule _PrecoReposicao1;
            private VisualStateRule _PrecoReposicao2;
            private VisualStateRule _PrecoReposicao3;
            private VisualStateRule _PrecoReposicao4;
            private VisualStateRule _Produto;
            private VisualStateRule _Similar;
            private VisualStateRule _SortimentoCor;
            private VisualStateRule _StatusVendaAtual;
            private VisualStateRule _TinturariaLavagem;
            private VisualStateRule _TipoLavagemTinturaria;
            private VisualStateRule _TributOrigem;
            private VisualStateRule _VarianteTamanho;

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule ClassifFiscal
            {
                get
                {
                    return _ClassifFiscal;
                }
                set
                {
                    if (_ClassifFiscal != value)
                    {
                        _ClassifFiscal = value;
                        RaisePropertyChanged("ClassifFiscal");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Cor
            {
                get
                {
                    return _Cor;
                }
                set
                {
                    if (_Cor != value)
                    {
                        _Cor = value;
                        RaisePropertyChanged("Cor");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorFabricante
            {
                get
                {
                    return _CorFabricante;
                }
                set
                {
                    if (_CorFabricante != value)
                    {
                        _CorFabricante = value;
                        RaisePropertyChanged("CorFabricante");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorMaterial
            {
                get
                {
                    return _CorMaterial;
                }
                set
                {
                    if (_CorMaterial != value)
                    {
                        _CorMaterial = value;
                        RaisePropertyChanged("CorMaterial");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorProduto
            {
                get
                {
                    return _CorProduto;
                }
                set
                {
                    if (_CorProduto != value)
                    {
                        _CorProduto = value;
                        RaisePropertyChanged("CorProduto");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CorSortida
            {
                get
                {
                    return _CorSortida;
                }
                set
                {
                    if (_CorSortida != value)
                    {
                        _CorSortida = value;
                        RaisePropertyChanged("CorSortida");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CustoReposicao1
            {
                get
                {
                    return _CustoReposicao1;
                }
                set
                {
                    if (_CustoReposicao1 != value)
                    {
                        _CustoReposicao1 = value;
                        RaisePropertyChanged("CustoReposicao1");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CustoReposicao2
            {
                get
                {
                    return _CustoReposicao2;
                }
                set
                {
                    if (_CustoReposicao2 != value)
                    {
                        _CustoReposicao2 = value;
                        RaisePropertyChanged("CustoReposicao2");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CustoReposicao3
            {
                get
                {
                    return _CustoReposicao3;
                }
                set
                {
                    if (_CustoReposicao3 != value)
                    {
                        _CustoReposicao3 = value;
                        RaisePropertyChanged("CustoReposicao3");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CustoReposicao4
            {
                get
                {
                    return _CustoReposicao4;
                }
                set
                {
                    if (_CustoReposicao4 != value)
                    {
                        _CustoReposicao4 = value;
                        RaisePropertyChanged("CustoReposicao4");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DataParaTransferencia
            {
                get
                {
                    return _DataParaTransferencia;
                }
                set
                {
                    if (_DataParaTransferencia != value)
                    {
                        _DataParaTransferencia = value;
                        RaisePropertyChanged("DataParaTransferencia");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule DescCorProduto
            {
                get
                {
                    return _DescCorProduto;
                }
                set
                {
                    if (_DescCorProduto != value)
                    {
                        _DescCorProduto = value;
                        RaisePropertyChanged("DescCorProduto");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Etiqueta
            {
                get
                {
                    return _Etiqueta;
                }
                set
                {
                    if (_Etiqueta != value)
                    {
                        _Etiqueta = value;
                        RaisePropertyChanged("Etiqueta");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule FimVendas
            {
                get
                {
                    return _FimVendas;
                }
                set
                {
                    if (_FimVendas != value)
                    {
                        _FimVendas = value;
                        RaisePropertyChanged("FimVendas");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule InicioVendas
            {
                get
                {
                    return _InicioVendas;
                }
                set
                {
                    if (_InicioVendas != value)
                    {
                        _InicioVendas = value;
                        RaisePropertyChanged("InicioVendas");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Material
            {
                get
                {
                    return _Material;
                }
                set
                {
                    if (_Material != value)
                    {
                        _Material = value;
                        RaisePropertyChanged("Material");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoAVistaReposicao1
            {
                get
                {
                    return _PrecoAVistaReposicao1;
                }
                set
                {
                    if (_PrecoAVistaReposicao1 != value)
                    {
                        _PrecoAVistaReposicao1 = value;
                        RaisePropertyChanged("PrecoAVistaReposicao1");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoAVistaReposicao2
            {
                get
                {
                    return _PrecoAVistaReposicao2;
                }
                set
                {
                    if (_PrecoAVistaReposicao2 != value)
                    {
                        _PrecoAVistaReposicao2 = value;
                        RaisePropertyChanged("PrecoAVistaReposicao2");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoAVistaReposicao3
            {
                get
                {
                    return _PrecoAVistaReposicao3;
                }
                set
                {
                    if (_PrecoAVistaReposicao3 != value)
                    {
                        _PrecoAVistaReposicao3 = value;
                        RaisePropertyChanged("PrecoAVistaReposicao3");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoAVistaReposicao4
            {
                get
                {
                    return _PrecoAVistaReposicao4;
                }
                set
                {
                    if (_PrecoAVistaReposicao4 != value)
                    {
                        _PrecoAVistaReposicao4 = value;
                        RaisePropertyChanged("PrecoAVistaReposicao4");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoReposicao1
            {
                get
                {
                    return _PrecoReposicao1;
                }
                set
                {
                    if (_PrecoReposicao1 != value)
                    {
                        _PrecoReposicao1 = value;
                        RaisePropertyChanged("PrecoReposicao1");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoReposicao2
            {
                get
                {
                    return _PrecoReposicao2;
                }
                set
                {
                    if (_PrecoReposicao2 != value)
                    {
                        _PrecoReposicao2 = value;
                        RaisePropertyChanged("PrecoReposicao2");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoReposicao3
            {
                get
                {
                    return _PrecoReposicao3;
                }
                set
                {
                    if (_PrecoReposicao3 != value)
                    {
                        _PrecoReposicao3 = value;
                        RaisePropertyChanged("PrecoReposicao3");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule PrecoReposicao4
            {
                get
                {
                    return _PrecoReposicao4;
                }
                set
                {
                    if (_PrecoReposicao4 != value)
                    {
                        _PrecoReposicao4 = value;
                        RaisePropertyChanged("PrecoReposicao4");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Produto
            {
                get
                {
                    return _Produto;
                }
                set
                {
                    if (_Produto != value)
                    {
                        _Produto = value;
                        RaisePropertyChanged("Produto");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule Similar
            {
                get
                {
                    return _Similar;
                }
                set
                {
                    if (_Similar != value)
                    {
                        _Similar = value;
                        RaisePropertyChanged("Similar");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule SortimentoCor
            {
                get
                {
                    return _SortimentoCor;
                }
                set
                {
                    if (_SortimentoCor != value)
                    {
                        _SortimentoCor = value;
                        RaisePropertyChanged("SortimentoCor");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule StatusVendaAtual
            {
                get
                {
                    return _StatusVendaAtual;
                }
                set
                {
                    if (_StatusVendaAtual != value)
                    {
                        _StatusVendaAtual = value;
                        RaisePropertyChanged("StatusVendaAtual");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule TinturariaLavagem
            {
                get
                {
                    return _TinturariaLavagem;
                }
                set
                {
                    if (_TinturariaLavagem != value)
                    {
                        _TinturariaLavagem = value;
                        RaisePropertyChanged("TinturariaLavagem");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule TipoLavagemTinturaria
            {
                get
                {
                    return _TipoLavagemTinturaria;
                }
                set
                {
                    if (_TipoLavagemTinturaria != value)
                    {
                        _TipoLavagemTinturaria = value;
                        RaisePropertyChanged("TipoLavagemTinturaria");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule TributOrigem
            {
                get
                {
                    return _TributOrigem;
                }
                set
                {
                    if (_TributOrigem != value)
                    {
                        _TributOrigem = value;
                        RaisePropertyChanged("TributOrigem");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule VarianteTamanho
            {
                get
                {
                    return _VarianteTamanho;
                }
                set
                {
                    if (_VarianteTamanho != value)
                    {
                        _VarianteTamanho = value;
                        RaisePropertyChanged("VarianteTamanho");
                    }
                }
            }
        }

        /// <summary>
        /// Visual state rules for the columns of the Etl03ProdutosBarra children, one rule per child column plus All.
        /// </summary>
        public partial class Etl03ProdutosBarraVisualStateRule : INotifyPropertyChanged
        {
            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
            {
                if (!this.PropertyChanged.IsNull()) this.PropertyChanged(this, e);
            }

            protected void RaisePropertyChanged(string propertyName)
            {
                this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
            }

            private VisualStateRule _All;
            private VisualStateRule _CodigoBarra;
            private VisualStateRule _CodigoBarraPadrao;
            private VisualStateRule _CorProduto;
            private VisualStateRule _DataParaTransferencia;
            private VisualStateRule _Grade;
            private VisualStateRule _IdSku;
            private VisualStateRule _Inativo;
            private VisualStateRule _LxHash;
            private VisualStateRule _Produto;
            private VisualStateRule _Tamanho;
            private VisualStateRule _TipoCodBar;

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule All
            {
                get
                {
                    return _All;
                }
                set
                {
                    if (_All != value)
                    {
                        _All = value;
                        RaisePropertyChanged("All");
                    }
                }
            }

            [System.Runtime.Serialization.IgnoreDataMember]
            [XmlIgnore]
            public VisualStateRule CodigoBarra
            {
                get
                {
                    return _CodigoBarra;
                }
                set
                {
                    if (_CodigoBarra != value)
                    {
                        _CodigoBarra = value;
                        RaisePropertyChanged("CodigoBarra");
                    }
                }
            }
        }
    }
}
