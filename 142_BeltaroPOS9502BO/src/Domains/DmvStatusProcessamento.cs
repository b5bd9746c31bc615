using System.Collections.Generic;

namespace Beltaro.POS9502.BO.Domains
{
    /// <summary>
    /// Domínio do estado de processamento de um arquivo ETL (LJ_ETL_ARQUIVO.PROCESSADO): pendente, em processamento
    /// ou processado; os serviços tomam os valores abaixo de 3 como arquivos ainda por processar.
    /// </summary>
    public class DmvStatusProcessamento
    {
        /// <summary>
        /// Retorna os valores do domínio, pelo valor gravado.
        /// </summary>
        public static Dictionary<string, string> GetValues()
        {
            return new Dictionary<string, string>
                       {
                            { "1", "Pendente" }
                            , { "2", "Processando" }
                            , { "3", "Processado" }
                       };
        }
    }
}
