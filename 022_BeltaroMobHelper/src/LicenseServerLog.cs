/*
 * Holds one license log entry: product, client, key, user, terminal, branch and store fields, a
 * timestamp and a list of detail lines.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobHelper
{
    public class LicenseServerLog
    {
        /// <summary>
        /// Starting Detalhes as an empty list lets callers add detail lines at once, though the
        /// public setter can still replace it with null.
        /// </summary>
        public LicenseServerLog()
        {
            Detalhes = new List<string>();
        }

        public int IdProduto { get; set; }
        public string IdCliente { get; set; }
        public string Chave { get; set; }
        public string Usuario { get; set; }
        public string IdUsuario { get; set; }
        public string NomeAutenticacao { get; set; }
        public string Terminal { get; set; }
        public DateTime Data { get; set; }
        public string CodigoFilial { get; set; }
        public string NomeFilial { get; set; }
        public bool IndicaLoja { get; set; }
        public string IdBeltaro { get; set; }
        public List<string> Detalhes { get; set; }
    }
}
