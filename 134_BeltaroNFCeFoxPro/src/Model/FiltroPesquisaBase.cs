/*
 * Provides the shared filter fields, connection string included, that search filters carry.
 * Because it is abstract, it can only be created through a subclass.
 */
using System;

namespace Beltaro.NFCe.FoxPro.Model
{
    public abstract class FiltroPesquisaBase
    {
        public string ConnectionString { get; set; }

        public string CodigoFilial { get; set; }

        public string Terminal { get; set; }

        public string LancamentoCaixa { get; set; }

        public string SerieNf { get; set; }

        public string NfNumero { get; set; }

        public Guid GuidVendaSat { get; set; }
    }
}
