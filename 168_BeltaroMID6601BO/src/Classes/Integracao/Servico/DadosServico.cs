using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Integracao.Servico
{
    /// <summary>
    /// A SEFAZ service (MID_SERVICO) as the integration carries it between PDEs: its id where it came from and
    /// the PDE, description, product, state and town, addresses (production, homologation, DANFE of each),
    /// sending group, interval and quantity, asynchronous and compressed flags, and its items (service types
    /// with their versions).
    /// </summary>
    public sealed class DadosServico : IntegracaoBase
    {
        public int IdOrigem { get; set; }
        public string IdPDE { get; set; }
        public string Descricao { get; set; }
        public int IdProduto { get; set; }
        public int IdUnidadeFedarativa { get; set; }
        public string SiglaUnidadeFedarativa { get; set; }
        public Nullable<int> IdMunicipio { get; set; }
        public string Url { get; set; }
        public string UrlHomologacao { get; set; }
        public string UrlDanfe { get; set; }
        public string UrlDanfeHomologacao { get; set; }
        public int Grupo { get; set; }
        public int IntervaloEnvio { get; set; }
        public int QuantidadeEnvio { get; set; }
        public bool Assincrono { get; set; }
        public bool EnvioCompactado { get; set; }
        public bool Inativo { get; set; }
        public ICollection<ItemServico> Items { get; set; }
    }
}
