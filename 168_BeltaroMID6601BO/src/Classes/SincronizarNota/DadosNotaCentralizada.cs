/*
 * Carries one invoice between the application and the centralizer. CNPJ, Numero, Serie and
 * IdProduto make up its key, while LocalOrigem and StatusNota are the values stored remotely.
 */
using System;

namespace Beltaro.MID6601.BO.Classes.SincronizarNota
{
    public class DadosNotaCentralizada
    {
        public string CNPJ { get; set; }
        public Int64 Numero { get; set; }
        public string Serie { get; set; }
        public Int32 IdProduto { get; set; }
        public string LocalOrigem { get; set; }
        public Int32 StatusNota { get; set; }
        /// <summary>
        /// Id da Nota no ambiente atual.
        /// </summary>
        public Int32 IdNota { get; set; }
    }
}
