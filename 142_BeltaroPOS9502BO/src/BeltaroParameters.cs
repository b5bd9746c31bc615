using System;
using System.Linq;
using Beltaro.Tools;
using SolsaDex.EDM;

namespace Beltaro.POS9502.BO
{
    /// <summary>
    /// Os parâmetros do sistema (tabela PARAMETROS da base ETL), lidos pelo nome.
    /// </summary>
    public static class BeltaroParameters
    {
        /// <summary>
        /// O valor atual do parâmetro convertido para T; o valor padrão de T quando o parâmetro não existe ou está vazio.
        /// </summary>
        public static T GetParameter<T>(string parametro)
        {
            using (ETL context = new ExtendedETL())
            {
                string valor = context.PARAMETROS.Where(p => p.PARAMETRO == parametro).Select(p => p.VALOR_ATUAL).FirstOrDefault();
                if (valor.IsNullOrEmpty())
                    return default(T);
                return (T)Convert.ChangeType(valor.Trim(), typeof(T));
            }
        }
    }
}
