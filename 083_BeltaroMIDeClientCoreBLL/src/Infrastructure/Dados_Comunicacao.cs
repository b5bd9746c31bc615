using System;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    /// <summary>
    /// Propreidades para gravar na tabela de comunicações
    /// </summary>
    public class Dados_Comunicacao
    {
        /// <summary>
        /// Values written to the communications table.
        /// </summary>
        public Int32 TipoServidor { get; set; }
        public String Token_Autorizacao { get; set; }
        public String URL { get; set; }
    }
}
