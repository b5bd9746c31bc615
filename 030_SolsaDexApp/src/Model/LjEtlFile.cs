using System;
using Beltaro.Data;

namespace SolsaDex.App.Model
{
    /// <summary>
    /// One entity queued for transfer, tagged with the branch and ERP prefix it came from.
    /// </summary>
    public class LjEtlFile
    {
        /// <summary>
        /// Codigo da filial da base de origem
        /// </summary>
        public string CodigoFilial { get; set; }

        /// <summary>
        /// Prefixo da entidade do Erp de origem
        /// </summary>
        public string PrefixoErpOrigem { get; set; }

        /// <summary>
        /// Dados da entidade
        /// </summary>
        public Entity Item { get; set; }
    }

    /// <summary>
    /// Dados holds the array reference, not a copy, so callers share the bytes.
    /// </summary>
    public class LjEtlUploadStatus {

        public Byte[] Dados { get; set; }

    }




}
