using Backend.Tests.BackOffice;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.WebApiDS
{
    /// <summary>The promotion app's OData site (069: its start maps the route over an empty model) served by the IIS stand-in.</summary>
    public class PromotionODataTests
    {
        [Fact]
        public void TheServiceRootAnswersTheServiceDocument()
        {
            using (var site = new WebSite("069_BeltaroAppPromocaoBVWebAPIDSAppS", MonoProgram.NewFolder()))
            {
                var document = JObject.Parse(CustomerWebApiTests.Send(site.Url + "NorleBexPromocaoPromocaoOData/", null));
                Assert.Equal(site.Url + "NorleBexPromocaoPromocaoOData/$metadata", (string)document["odata.metadata"]);
                Assert.Empty(document["value"]);
            }
        }
    }
}
