using System;

namespace Beltaro.MIDe.Client.Core.BLL.Infrastructure
{
    /// <summary>
    /// Estrutura de campo para conter a informação do Dados_Autorizacao
    /// </summary>
    public class Dados_Autorizacao
    {
        /// <summary>
        /// Holds the session token as serialized JSON; setting it to null forces the next call to
        /// sign in again.
        /// </summary>
        public int iCodigo_Servidor { get; set; }
        public int IdProduto { get; set; }
        public int iTipoProcessamento { get; set; }
        public String sNome_Arquivo_Log { get; set; }
        public string sURL_Autorizacao { get; set; }
        public string sURL_Consulta { get; set; }
        public String Token_Autorizacao { get; set; }
    }
}
