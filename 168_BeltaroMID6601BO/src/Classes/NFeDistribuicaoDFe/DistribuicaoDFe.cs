using System;

namespace Beltaro.MID6601.BO.Classes.NFeDistribuicaoDFe
{
    /// <summary>
    /// Um documento recebido da distribuição de DF-e (evento de uma NF-e lido do lote da SEFAZ):
    /// a nota a que se refere (chave, CNPJ, número, série), o NSU, o tipo de serviço do evento,
    /// o XML recebido com seu status e mensagem, e as datas do evento e do seu registro.
    /// Gravado contra a nota por MidNotaLoteMovRules.AtualizaNotaELoteMovPorDFe.
    /// </summary>
    public class DistribuicaoDFe
    {
        public string ChaveAcesso { get; set; }

        public string CNPJ { get; set; }

        public long NumeroNota { get; set; }

        public string Serie { get; set; }

        public string NSU { get; set; }

        /// <summary>ID_SERVICO_TIPO do evento (MID_SERVICO_DETALHE.ID_SERVICO_TIPO_FK).</summary>
        public int TipoServico { get; set; }

        public string XmlRecebido { get; set; }

        public string CodigoStatus { get; set; }

        public string MensagemSefaz { get; set; }

        public DateTime DataEnvio { get; set; }

        public DateTime DataRecebido { get; set; }
    }
}
