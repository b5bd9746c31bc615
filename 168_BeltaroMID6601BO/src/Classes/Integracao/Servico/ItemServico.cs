/*
 * Integration record for a service item with no logic: origin id, version and base version, type
 * code, inactive flag and two DANFE query URLs.
 */
namespace Beltaro.MID6601.BO.Classes.Integracao.Servico
{
    public sealed class ItemServico : IntegracaoBase
    {
        /// <summary>The item's id in the PDE it came from.</summary>
        public int IdOrigem { get; set; }
        public string Versao { get; set; }
        public int Tipo { get; set; }
        public bool Inativo{ get; set; }
        public string UrlDanfeConsulta{ get; set; }
        public string UrlDanfeHomologConsulta { get; set; }
        public string VersaoBase{ get; set; }
    }
}
