/*
 * Holds the filters for fetching fiscal documents: client CPF or code, a list of product ids,
 * series, ECF and Reinicio numbers, and a date range. Produtos is not created by the type, so it
 * stays null unless the caller sets it.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MobService.Model.Fendatra
{
    public class ObterDocumentosFiscaisRequest
    {
        public string ClienteCPF { get; set; }
        public string ClienteCodigo { get; set; }
        public List<int> Produtos { get; set; }
        public string Serie { get; set; }
        public int ECF { get; set; }
        public int Reinicio { get; set; }
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
    }
}
