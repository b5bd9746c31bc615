using Beltaro.MIDe.Client.Core.DAL.Helpers;

namespace Beltaro.MIDe.Client.Core.DAL.Infrastructure
{
    /// <summary>
    /// Representação do status de instalação ou atualizão do banco de dados.
    /// </summary>
    public class DataBaseStatus
    {
        /// <summary>
        /// Mensagem de retorno da ação.
        /// </summary>
        public string Retorno { get; set; }

        /// <summary>
        /// Identifica se a ação foi executada com sucesso.
        /// </summary>
        public bool Sucesso { get; set; }

        /// <summary>
        /// Retorno enum do status de uma ação no banco de dados.
        /// </summary>
        public DataBaseStatusEnum Status { get; set; }
    }
}
