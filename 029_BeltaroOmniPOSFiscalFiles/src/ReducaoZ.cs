using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Beltaro.OmniPOS.FiscalFiles
{
    // The Z report message of the state's BLOCO X layout, written with XmlSerializer: elements in
    // the order declared here.

    [XmlRoot("ReducaoZ")]
    public class ReducaoZ
    {
        [XmlAttribute]
        public string Versao { get; set; }
        public ReducaoZMensagem Mensagem { get; set; }
    }

    public class ReducaoZMensagem
    {
        public ReducaoZMensagemEstabelecimento Estabelecimento { get; set; }
        public ReducaoZMensagemPafEcf PafEcf { get; set; }
        public ReducaoZMensagemEcf Ecf { get; set; }
    }

    public class ReducaoZMensagemEstabelecimento
    {
        public string Ie { get; set; }
    }

    public class ReducaoZMensagemPafEcf
    {
        public string NumeroCredenciamento { get; set; }
    }

    public class ReducaoZMensagemEcf
    {
        public string NumeroFabricacao { get; set; }
        public ReducaoZMensagemEcfDadosReducaoZ DadosReducaoZ { get; set; }
    }

    public class ReducaoZMensagemEcfDadosReducaoZ
    {
        public string DataReferencia { get; set; }
        public string DataHoraEmissao { get; set; }
        public string CRZ { get; set; }
        public string COO { get; set; }
        public string CRO { get; set; }
        public string VendaBrutaDiaria { get; set; }
        public string GT { get; set; }
        [XmlArrayItem("TotalizadorParcial")]
        public ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial> TotalizadoresParciais { get; set; }
    }

    public class ReducaoZMensagemEcfDadosReducaoZTotalizadorParcial
    {
        public string Nome { get; set; }
        public string Valor { get; set; }
        /// <summary>Starts empty, so products and services can be added to a new totalizer.</summary>
        public ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicos ProdutosServicos { get; set; } = new ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicos();
    }

    public class ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicos
    {
        [XmlElement("Produto")]
        public ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto> Produto { get; set; } = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto>();
        [XmlElement("Servico")]
        public ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico> Servico { get; set; } = new ObservableCollection<ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico>();
    }

    public class ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosProduto
    {
        public string Descricao { get; set; }
        public string CodigoGTIN { get; set; }
        public string CodigoCEST { get; set; }
        public string CodigoNCMSH { get; set; }
        public string CodigoProprio { get; set; }
        public string Quantidade { get; set; }
        public string Unidade { get; set; }
        public string ValorDesconto { get; set; }
        public string ValorAcrescimo { get; set; }
        public string ValorCancelamento { get; set; }
        public string ValorTotalLiquido { get; set; }
    }

    public class ReducaoZMensagemEcfDadosReducaoZTotalizadorParcialProdutosServicosServico
    {
        public string Descricao { get; set; }
        public string Quantidade { get; set; }
        public string Unidade { get; set; }
        public string ValorDesconto { get; set; }
        public string ValorAcrescimo { get; set; }
        public string ValorCancelamento { get; set; }
        public string ValorTotalLiquido { get; set; }
    }
}
