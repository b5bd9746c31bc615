/*
 * Holds one stock row per product and branch, with costs, dates, 48 numbered Es quantities and a
 * total, and writes it out as a single XML element. GetValues maps each property to one attribute
 * in a fixed order, replacing empty text with "" and absent dates with a 1900-01-01 sentinel. Cost
 * and quantity values are passed to their attributes unchanged.
 */
using System;
using System.Xml.Linq;
using System.Xml.XPath;

namespace SolsaDex.WebApp.Base.Model
{
    /// <summary>
    /// A mutable record with no behaviour beyond GetValues; the caller fills the properties before
    /// serializing.
    /// </summary>
    public class EstoqueProdutos
    {
        /// <summary>
        /// Written as "" when null or empty, so the attribute is always present.
        /// </summary>
        public string CorProduto { get; set; }
        /// <summary>
        /// The four average costs go to XML unchanged; XAttribute formats a decimal through
        /// XmlConvert, so 12.5m is written as "12.5" whatever the server culture.
        /// </summary>
        public Nullable<decimal> CustoMedio1 { get; set; }
        public Nullable<decimal> CustoMedio2 { get; set; }
        public Nullable<decimal> CustoMedio3 { get; set; }
        public Nullable<decimal> CustoMedio4 { get; set; }
        /// <summary>
        /// When null, this and the other three dates that follow are written as the 1900-01-01
        /// sentinel, so a reader cannot tell a missing date from a real one on that day.
        /// </summary>
        public Nullable<System.DateTime> DataAjuste { get; set; }
        public Nullable<System.DateTime> DataCustoMedio { get; set; }
        public Nullable<System.DateTime> DataParaTransferencia { get; set; }
        public Nullable<System.DateTime> DataUltCusto { get; set; }
        /// <summary>
        /// Non-nullable, so it is always emitted and defaults to 0 when never set.
        /// </summary>
        public int Empresa { get; set; }
        /// <summary>
        /// Es1 to Es48 are 48 independent nullable quantities, each copied to an attribute of the
        /// same name.
        /// </summary>
        public Nullable<int> Es1 { get; set; }
        public Nullable<int> Es10 { get; set; }
        public Nullable<int> Es11 { get; set; }
        public Nullable<int> Es12 { get; set; }
        public Nullable<int> Es13 { get; set; }
        public Nullable<int> Es14 { get; set; }
        public Nullable<int> Es15 { get; set; }
        public Nullable<int> Es16 { get; set; }
        public Nullable<int> Es17 { get; set; }
        public Nullable<int> Es18 { get; set; }
        public Nullable<int> Es19 { get; set; }
        public Nullable<int> Es2 { get; set; }
        public Nullable<int> Es20 { get; set; }
        public Nullable<int> Es21 { get; set; }
        public Nullable<int> Es22 { get; set; }
        public Nullable<int> Es23 { get; set; }
        public Nullable<int> Es24 { get; set; }
        public Nullable<int> Es25 { get; set; }
        public Nullable<int> Es26 { get; set; }
        public Nullable<int> Es27 { get; set; }
        public Nullable<int> Es28 { get; set; }
        public Nullable<int> Es29 { get; set; }
        public Nullable<int> Es3 { get; set; }
        public Nullable<int> Es30 { get; set; }
        public Nullable<int> Es31 { get; set; }
        public Nullable<int> Es32 { get; set; }
        public Nullable<int> Es33 { get; set; }
        public Nullable<int> Es34 { get; set; }
        public Nullable<int> Es35 { get; set; }
        public Nullable<int> Es36 { get; set; }
        public Nullable<int> Es37 { get; set; }
        public Nullable<int> Es38 { get; set; }
        public Nullable<int> Es39 { get; set; }
        public Nullable<int> Es4 { get; set; }
        public Nullable<int> Es40 { get; set; }
        public Nullable<int> Es41 { get; set; }
        public Nullable<int> Es42 { get; set; }
        public Nullable<int> Es43 { get; set; }
        public Nullable<int> Es44 { get; set; }
        public Nullable<int> Es45 { get; set; }
        public Nullable<int> Es46 { get; set; }
        public Nullable<int> Es47 { get; set; }
        public Nullable<int> Es48 { get; set; }
        public Nullable<int> Es5 { get; set; }
        public Nullable<int> Es6 { get; set; }
        public Nullable<int> Es7 { get; set; }
        public Nullable<int> Es8 { get; set; }
        public Nullable<int> Es9 { get; set; }
        /// <summary>
        /// Passed to its attribute unchanged, like the Es values.
        /// </summary>
        public Nullable<int> Estoque { get; set; }
        /// <summary>
        /// Unlike CorProduto and Produto, this string gets no empty-string fallback in GetValues.
        /// </summary>
        public string Filial { get; set; }
        /// <summary>
        /// GetValues writes the result of calling ToString on this array, or "" when it is null.
        /// </summary>
        public byte[] LxHash { get; set; }
        /// <summary>
        /// Written as "" when null or empty.
        /// </summary>
        public string Produto { get; set; }
        /// <summary>
        /// UltimaEntrada and UltimaSaida also fall back to the 1900-01-01 sentinel when null.
        /// </summary>
        public Nullable<System.DateTime> UltimaEntrada { get; set; }
        public Nullable<System.DateTime> UltimaSaida { get; set; }
        /// <summary>
        /// The four last costs go to XML the same way as the average costs.
        /// </summary>
        public Nullable<decimal> UltimoCusto1 { get; set; }
        public Nullable<decimal> UltimoCusto2 { get; set; }
        public Nullable<decimal> UltimoCusto3 { get; set; }
        public Nullable<decimal> UltimoCusto4 { get; set; }
        /// <summary>
        /// Builds a fresh detached EstoqueProdutos element on every call, with one attribute per
        /// property and no child elements; nothing is cached between calls.
        /// </summary>
        public XElement GetValues()
        {
            // Attributes appear in argument order, which sorts the Es names as strings, so Es1 is
            // followed by Es10 to Es19 and Es2 only comes after them. Dates are written by
            // XmlConvert in round-trip form, so the sentinel appears as "1900-01-01T00:00:00".
            XElement elValues = new XElement("EstoqueProdutos",
                                             new XAttribute("CorProduto", !string.IsNullOrEmpty(this.CorProduto) ? this.CorProduto : ""),
                                             new XAttribute("CustoMedio1", this.CustoMedio1),
                                             new XAttribute("CustoMedio2", this.CustoMedio2),
                                             new XAttribute("CustoMedio3", this.CustoMedio3),
                                             new XAttribute("CustoMedio4", this.CustoMedio4),
                                             new XAttribute("DataAjuste", this.DataAjuste.HasValue ? this.DataAjuste : Convert.ToDateTime("1900-01-01")),
                                             new XAttribute("DataCustoMedio", this.DataCustoMedio.HasValue ? this.DataCustoMedio : Convert.ToDateTime("1900-01-01")),
                                             new XAttribute("DataParaTransferencia", this.DataParaTransferencia.HasValue ? this.DataParaTransferencia : Convert.ToDateTime("1900-01-01")),
                                             new XAttribute("DataUltCusto", this.DataUltCusto.HasValue ? this.DataUltCusto : Convert.ToDateTime("1900-01-01")),
                                             new XAttribute("Empresa", this.Empresa),
                                             new XAttribute("Es1", this.Es1),
                                             new XAttribute("Es10", this.Es10),
                                             new XAttribute("Es11", this.Es11),
                                             new XAttribute("Es12", this.Es12),
                                             new XAttribute("Es13", this.Es13),
                                             new XAttribute("Es14", this.Es14),
                                             new XAttribute("Es15", this.Es15),
                                             new XAttribute("Es16", this.Es16),
                                             new XAttribute("Es17", this.Es17),
                                             new XAttribute("Es18", this.Es18),
                                             new XAttribute("Es19", this.Es19),
                                             new XAttribute("Es2", this.Es2),
                                             new XAttribute("Es20", this.Es20),
                                             new XAttribute("Es21", this.Es21),
                                             new XAttribute("Es22", this.Es22),
                                             new XAttribute("Es23", this.Es23),
                                             new XAttribute("Es24", this.Es24),
                                             new XAttribute("Es25", this.Es25),
                                             new XAttribute("Es26", this.Es26),
                                             new XAttribute("Es27", this.Es27),
                                             new XAttribute("Es28", this.Es28),
                                             new XAttribute("Es29", this.Es29),
                                             new XAttribute("Es3", this.Es3),
                                             new XAttribute("Es30", this.Es30),
                                             new XAttribute("Es31", this.Es31),
                                             new XAttribute("Es32", this.Es32),
                                             new XAttribute("Es33", this.Es33),
                                             new XAttribute("Es34", this.Es34),
                                             new XAttribute("Es35", this.Es35),
                                             new XAttribute("Es36", this.Es36),
                                             new XAttribute("Es37", this.Es37),
                                             new XAttribute("Es38", this.Es38),
                                             new XAttribute("Es39", this.Es39),
                                             new XAttribute("Es4", this.Es4),
                                             new XAttribute("Es40", this.Es40),
                                             new XAttribute("Es41", this.Es41),
                                             new XAttribute("Es42", this.Es42),
                                             new XAttribute("Es43", this.Es43),
                                             new XAttribute("Es44", this.Es44),
                                             new XAttribute("Es45", this.Es45),
                                             new XAttribute("Es46", this.Es46),
                                             new XAttribute("Es47", this.Es47),
                                             new XAttribute("Es48", this.Es48),
                                             new XAttribute("Es5", this.Es5),
                                             new XAttribute("Es6", this.Es6),
                                             new XAttribute("Es7", this.Es7),
                                             new XAttribute("Es8", this.Es8),
                                             new XAttribute("Es9", this.Es9),
                                             new XAttribute("Estoque", this.Estoque),
                                             new XAttribute("Filial", this.Filial),
                                             new XAttribute("LxHash", !object.Equals(this.LxHash, null) ? this.LxHash.ToString() : ""),
                                             new XAttribute("Produto", !string.IsNullOrEmpty(this.Produto) ? this.Produto : ""),
                                             new XAttribute("UltimaEntrada", this.UltimaEntrada.HasValue ? this.UltimaEntrada : Convert.ToDateTime("1900-01-01")),
                                             new XAttribute("UltimaSaida", this.UltimaSaida.HasValue ? this.UltimaSaida : Convert.ToDateTime("1900-01-01")),
                                             new XAttribute("UltimoCusto1", this.UltimoCusto1),
                                             new XAttribute("UltimoCusto2", this.UltimoCusto2),
                                             new XAttribute("UltimoCusto3", this.UltimoCusto3),
                                             new XAttribute("UltimoCusto4", this.UltimoCusto4)
                                             );
            // The element is not attached to any document, so the caller may add it wherever it
            // needs.
            return elValues;
        }
    }
}
