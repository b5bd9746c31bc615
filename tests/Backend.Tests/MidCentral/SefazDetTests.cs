using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The items (det) of the NF-e that the authorize job sends to SEFAZ, as 089's
    /// XmlSefazElementFactory builds them from the point of sale's data (049's DadosNFCe).
    /// </summary>
    public class SefazDetTests
    {
        static readonly XNamespace Nfe = "http://www.portalfiscal.inf.br/nfe";

        [Fact]
        public void ItemsAreNumberedInOrderGoodsCarryIcmsAndServicesIssqn()
        {
            var nota = new DadosNFCe { versao = "4.00", idProduto = 1 };
            nota.ItemNFCeList = new List<ItemNFCe>
            {
                new ItemNFCe { nItem = 5, cProd = "B", CFOP = 5102, qCom = 1, vUnCom = 20, vProd = 20, CST_CSOSN = "41", CST_PIS = "07", CST_COF = "07" },
                new ItemNFCe { nItem = 2, cProd = "A", CFOP = 5102, qCom = 2, vUnCom = 10.5, vProd = 21, CST_CSOSN = "00", modBC = 3, vBC = 21, pICMS = 18, vICMS = 3.78, CST_PIS = "07", CST_COF = "07" },
                new ItemNFCe { cProd = "S", CFOP = 5933, qCom = 1, vUnCom = 50, vProd = 50, CST_CSOSN = "41", cListServ = "14.01", cMunFG = 3550308, vBC_ISSQN = 50, vAliq_ISSQN = 5, vISSQN = 2.5, CST_PIS = "07", CST_COF = "07" },
            };

            var dets = new XmlSefazElementFactory().det(nota, "4.00", false, false).Elements(Nfe + "det").ToList();

            // Numbered 1, 2, 3 in the order of the given numbers; the item without one goes last.
            Assert.Equal(new[] { "1 A", "2 B", "3 S" },
                dets.Select(d => d.Attribute("nItem").Value + " " + d.Element(Nfe + "prod").Element(Nfe + "cProd").Value));

            var goods = dets[0].Element(Nfe + "imposto").Element(Nfe + "ICMS").Element(Nfe + "ICMS00");
            Assert.Equal(new[] { "0", "00", "3", "21.00", "18.0000", "3.78" }, goods.Elements().Select(e => e.Value));
            Assert.Equal("41", dets[1].Element(Nfe + "imposto").Element(Nfe + "ICMS").Element(Nfe + "ICMS40").Element(Nfe + "CST").Value);

            var service = dets[2].Element(Nfe + "imposto");
            Assert.Null(service.Element(Nfe + "ICMS"));
            Assert.Equal("2.50", service.Element(Nfe + "ISSQN").Element(Nfe + "vISSQN").Value);
        }
    }
}
