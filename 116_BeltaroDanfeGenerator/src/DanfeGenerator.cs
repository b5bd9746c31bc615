using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Beltaro.Danfe.Generator
{
    /// <summary>
    /// Reads an NF-e / NFC-e XML (NFe or nfeProc) into the DanfeDataSet that the layouts print: amounts in pt-BR
    /// format (the label report parses them under pt-BR), the access key from infNFe's Id.
    /// </summary>
    public class DanfeGenerator
    {
        private static readonly CultureInfo PtBr = new CultureInfo("pt-BR");

        public DanfeDataSet GenerateDanfe(string xml, byte[] logo, string complemento)
        {
            var doc = XDocument.Parse(xml);
            var ds = new DanfeDataSet();

            XElement infNFe = First(doc.Root, "infNFe");
            XElement ide = First(infNFe, "ide");
            XElement infProt = First(doc.Root, "infProt");
            string id = (string)infNFe?.Attribute("Id") ?? "";
            ds.NFe.Add(new DanfeDataSet.NFeRow
            {
                chave = id.StartsWith("NFe") ? id.Substring(3) : id,
                nNF = Value(ide, "nNF"),
                serie = Value(ide, "serie"),
                tpNF = Value(ide, "tpNF"),
                nProt = Value(infProt, "nProt"),
                dhRecbto = Value(infProt, "dhRecbto")
            });

            XElement emit = First(infNFe, "emit");
            XElement enderEmit = First(emit, "enderEmit");
            ds.emit.Add(new DanfeDataSet.EmitRow
            {
                CNPJ = Value(emit, "CNPJ").ToString("CNPJ"),
                IE = Value(emit, "IE"),
                xNome = Value(emit, "xNome"),
                xFant = Value(emit, "xFant"),
                xLgr = Value(enderEmit, "xLgr"),
                nro = Value(enderEmit, "nro"),
                xCpl = Value(enderEmit, "xCpl"),
                xBairro = Value(enderEmit, "xBairro"),
                xMun = Value(enderEmit, "xMun"),
                UF = Value(enderEmit, "UF"),
                xPais = Value(enderEmit, "xPais"),
                fone = Value(enderEmit, "fone")
            });

            XElement dest = First(infNFe, "dest");
            string cpf = Value(dest, "CPF"), cnpj = Value(dest, "CNPJ");
            ds.dest.Add(new DanfeDataSet.DestRow
            {
                documento = cpf != "" ? "CPF:" : cnpj != "" ? "CNPJ:" : "",
                CPF = cpf != "" ? cpf.ToString("CPF") : cnpj.ToString("CNPJ"),
                xNome = Value(dest, "xNome")
            });

            XElement entrega = First(infNFe, "entrega");
            if (entrega != null)
                ds.entrega.Add(new DanfeDataSet.EntregaRow
                {
                    xLgr = Value(entrega, "xLgr"), nro = Value(entrega, "nro"), xCpl = Value(entrega, "xCpl"),
                    xBairro = Value(entrega, "xBairro"), xMun = Value(entrega, "xMun"), UF = Value(entrega, "UF")
                });

            foreach (XElement prod in infNFe.Elements().Where(e => e.Name.LocalName == "det").Select(d => First(d, "prod")))
                ds.prod.Add(new DanfeDataSet.ProdRow
                {
                    cProd = Value(prod, "cProd"),
                    xProd = Value(prod, "xProd"),
                    qTrib = Money(Value(prod, "qTrib"), "n3"),
                    uTrib = Value(prod, "uTrib"),
                    vUnit = Money(Value(prod, "vUnTrib"), "n2"),
                    vTotal = Money(Value(prod, "vProd"), "n2")
                });

            XElement tot = First(infNFe, "ICMSTot");
            ds.total.Add(new DanfeDataSet.TotalRow { vNF = Money(Value(tot, "vNF"), "n2"), vTotTrib = Money(Value(tot, "vTotTrib"), "n2") });
            ds.SubTotais.Add(new DanfeDataSet.SubTotal { Descricao = "Valor total R$", Valor = Money(Value(tot, "vProd"), "n2") });
            ds.SubTotais.Add(new DanfeDataSet.SubTotal { Descricao = "Desconto R$", Valor = NonZero(Value(tot, "vDesc")) });
            ds.SubTotais.Add(new DanfeDataSet.SubTotal { Descricao = "Valor outros (+) R$", Valor = NonZero(Value(tot, "vOutro")) });
            ds.SubTotais.Add(new DanfeDataSet.SubTotal { Descricao = "Frete R$", Valor = Money(Value(tot, "vFrete"), "n2") });

            foreach (XElement pag in infNFe.Descendants().Where(e => e.Name.LocalName == "detPag"))
                ds.pag.Add(new DanfeDataSet.PagRow { tPag = Value(pag, "tPag"), vPag = Money(Value(pag, "vPag"), "n2") });

            ds.infAd.Add(new DanfeDataSet.InfAdRow { infCpl = string.IsNullOrEmpty(complemento) ? Value(First(infNFe, "infAdic"), "infCpl") : complemento });
            return ds;
        }

        private static XElement First(XElement parent, string name)
        {
            return parent?.Descendants().FirstOrDefault(e => e.Name.LocalName == name);
        }

        private static string Value(XElement parent, string name)
        {
            return parent?.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? "";
        }

        private static string Money(string xmlValue, string format)
        {
            return decimal.TryParse(xmlValue, NumberStyles.Number, CultureInfo.InvariantCulture, out var v) ? v.ToString(format, PtBr) : "";
        }

        /// <summary>Empty for a missing or zero amount, so the layout hides that line.</summary>
        private static string NonZero(string xmlValue)
        {
            return decimal.TryParse(xmlValue, NumberStyles.Number, CultureInfo.InvariantCulture, out var v) && v != 0M ? v.ToString("n2", PtBr) : "";
        }
    }
}
