using System;
using System.Xml.Serialization;

namespace Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz
{
    /// <summary>
    /// Identificação da NF-e, G01
    /// </summary>
    [Serializable]
    [XmlType("ide")]
    public class ide
    {
        /// <summary>
        /// Código do estado
        /// </summary>
        [XmlElement("cUF")]
        public byte cUF { get; set; }

        /// <summary>
        /// Código númerico que compõe a chave de acesso
        /// </summary>
        [XmlElement("cNF")]
        public string cNF { get; set; }

        /// <summary>
        /// Descrição da Natureza da Operacão
        /// </summary>
        [XmlElement("natOp")]
        public string natOp { get; set; }

        /// <summary>
        /// Indica se o pagamento é à vista, a prazo ou outros
        /// </summary>
        [XmlElement("indPag")]
        public string indPag { get; set; }

        /// <summary>
        /// Modelo do Documento Fiscal
        /// </summary>
        [XmlElement("mod")]
        public byte mod { get; set; }

        /// <summary>
        /// Série do Documento Fiscal
        /// </summary>
        [XmlElement("serie")]
        public int serie { get; set; }

        /// <summary>
        /// Número do Documento Fiscal
        /// </summary>
        [XmlElement("nNF")]
        public long nNF { get; set; }

        /// <summary>
        /// Data e hora de emissão do Documento Fiscal.
        /// </summary>
        [XmlElement("dhEmi")]
        public string dhEmi { get; set; }

        /// <summary>
        /// Data e hora da saída ou da entrada da mercadoria/produto.
        /// </summary>
        [XmlElement("dhSaiEnt")]
        public string dhSaiEnt { get; set; }

        /// <summary>
        /// Tipo de operação (entrada ou saída).
        /// </summary>
        [XmlElement("tpNF")]
        public byte tpNF { get; set; }

        /// <summary>
        /// Identificador de local de destino da operação
        /// </summary>
        [XmlElement("idDest")]
        public byte idDest { get; set; }

        /// <summary>
        /// Código do Município de Ocorrência do Fato Gerador
        /// </summary>
        [XmlElement("cMunFG")]
        public int cMunFG { get; set; }

        /// <summary>
        /// Grupo de informações de NFOE/CT referenciados.
        /// </summary>
        [XmlElement("NFref")]
        public NFref NFref { get; set; }

        /// <summary>
        /// Formato de impressão do DANFE
        /// </summary>
        [XmlElement("tpImp")]
        public byte tpImp { get; set; }

        /// <summary>
        /// Forma de emissão da NF-e
        /// </summary>
        [XmlElement("tpEmis")]
        public byte tpEmis { get; set; }

        /// <summary>
        /// Digito Verificador da Chave de Acesso da NF-e
        /// </summary>
        [XmlElement("cDV")]
        public byte cDV { get; set; }

        /// <summary>
        ///  Identificação do Ambiente:
        ///  1 - Produção  
        ///  2 - Homologação
        /// </summary>
        [XmlElement("tpAmb")]
        public byte tpAmb { get; set; }

        /// <summary>
        /// Finalidade de emissão da NF-e:  
        /// 1- NF-e normal ; 
        /// 2- NF-e complementar ; 
        /// 3- NF-e de ajuste; 
        /// 4- Devolução de mercadorias.
        /// </summary>
        [XmlElement("finNFe")]
        public byte finNFe { get; set; }

        /// <summary>
        /// Indica operação com consumidor final.
        /// 0- Normal
        /// 1- Consumidor final
        /// </summary>
        [XmlElement("indFinal")]
        public byte indFinal { get; set; }

        /// <summary>
        /// Indicador de presença do comprador no estabelecimento comercial no momento da operação:
        /// 1- Operação presencial
        /// 2- Operação não presencial, pela Internet
        /// 9- Operação não presencial, Outros
        /// </summary>
        [XmlElement("indPres")]
        public byte indPres { get; set; }

        /// <summary>
        /// Indicador de intermediador/marketplace (NT 2020.006): 0 sem intermediador, 1 em plataforma de terceiro;
        /// null leaves it out.
        /// </summary>
        [XmlElement("indIntermed")]
        public string indIntermed { get; set; }

        /// <summary>
        /// Identificador do processo de emissão da NF-e
        /// 0 - emissão de NF-e com aplicativo do contribuinte;
        /// 1 - emissão de NF-e avulsa pelo Fisco;
        /// 2 - emissão de NF-e avulsa, pelo contribuinte com seu certificado digital, através do site do Fisco;
        /// 3- emissão NF-e pelo contribuinte com aplicativo fornecido pelo Fisco.
        /// </summary>
        [XmlElement("procEmi")]
        public byte procEmi { get; set; }

        /// <summary>
        /// Versão do Aplicativo que emitiu a NF-e
        /// </summary>
        [XmlElement("verProc")]
        public string verProc { get; set; }

        /// <summary>
        /// Data e Hora em formato UTC (Universal Time Coordinated)
        /// </summary>
        [XmlElement("dhCont")]
        public string dhCont { get; set; }

        /// <summary>
        /// Justificativa da entrada em contingência
        /// </summary>
        [XmlElement("xJust")]
        public string xJust { get; set; }

    }
}
