/*
 * Query parameters for fetching issuers: a version marker that limits results to records changed
 * since the last sync, and an optional cap on how many are returned.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.Integracao.Emissor
{
    public sealed class GetEmissoresQuery
    {
        /// <summary>
        /// Filtro para buscar somente os registros alterados após a última sincronização
        /// </summary>
        public string ResultSetVersion { get; set; }

        /// <summary>
        /// Quantidade máxima de emissores a ser retornado
        /// </summary>
        public Nullable<int> QtdMaxRegistros { get; set; }
    }
}
