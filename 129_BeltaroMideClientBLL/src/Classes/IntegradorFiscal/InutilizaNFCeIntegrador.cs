using Newtonsoft.Json;

namespace Beltaro.Mid_e.Client.BLL.Classes.IntegradorFiscal
{
    /// <summary>
    /// Request model for voiding unused invoice numbers. Unlike the other two models, it also
    /// carries NumeroNFCe, and its version property is spelled versaoDados. If serialized with
    /// Newtonsoft defaults, that spelling becomes the member name, so renaming it changes the
    /// output.
    /// </summary>
    public class InutilizaNFCeIntegrador
    {
        /// <summary>
        /// Informação para rastreio
        /// </summary>
        public string Identificador { get; set; }

        /// <summary>
        /// Indica se está em homologação
        /// </summary>
        public bool IndicaHomologacao { get; set; }

        /// <summary>
        /// ChaveAcessoValidador
        /// </summary>
        public string ChaveAcessoValidador { get; set; }

        /// <summary>
        /// NumeroSessao
        /// </summary>
        public string NumeroSessao { get; set; }

        /// <summary>
        /// UF
        /// </summary>
        public string UF { get; set; }

        /// <summary>
        /// Versão dos dados
        /// </summary>
        public string versaoDados { get; set; }

        /// <summary>
        /// NumeroNFCe
        /// </summary>
        public string NumeroNFCe { get; set; }

        /// <summary>
        /// Dados
        /// </summary>
        public string Dados { get; set; }
    }
}
