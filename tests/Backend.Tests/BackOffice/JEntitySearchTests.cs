using System.Collections.Generic;
using System.Linq;
using Beltaro.Tools;
using Xunit;

namespace Backend.Tests.BackOffice
{
    /// <summary>
    /// EntitySearch.ParseFromJEntitySearch (152): the text the stock lookup (028) and the report data
    /// sources (005, 073) hand it, turned into the search list the domain services read; the JSON
    /// filter beside its sections is left to the services' JExpression translator (117).
    /// </summary>
    public class JEntitySearchTests
    {
        public class ArtigoStkPreco
        {
            public string DescArtigo { get; set; }

            public string CodArtigo { get; set; }

            public int IdTabPreco { get; set; }
        }

        // 028's quick search with a client filter, its LinqValidProperties section, and a report's JSON filter beside them.
        const string Text = "ArtigoStkPreco{(;DescArtigo#Like#Sab%;||#CodArtigo#Like#Sab%;);&&;IdTabPreco#==#S5;Filial#==#SA}"
                          + "LinqValidProperties{LinqValidProperties#==#SDescArtigo,CodArtigo}"
                          + "{\"and\":[{\"eq\":[{\"functionName\":\"FILIAL\"},{\"literal\":\"A\"}]}]}";

        [Fact]
        public void SectionsBecomeTheSearchesTheServicesRead()
        {
            var all = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco), Text, false, true, false));
            Assert.Equal(new[] { "ArtigoStkPreco", "LinqValidProperties" }, all.Select(e => e.EntityName));
            Assert.Equal("DescArtigo,CodArtigo", all[1].GetExpressionValue("LinqValidProperties"));

            string query = string.Empty;
            var parameters = new Dictionary<string, object>();
            all[0].GetFullExpression(ref query, parameters, "it", 0, null);
            Assert.Equal("(it.DescArtigo Like @p0 Or it.CodArtigo Like @p1) And it.IdTabPreco = @p2 And it.Filial = @p3", query.Trim());
            Assert.Equal(new object[] { "ab%", "ab%", 5, "A" }, parameters.Values.ToArray());

            var own = SerializationManager<List<EntitySearch>>.StringToObject(EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco), Text, false, false, false));
            Assert.Equal("ArtigoStkPreco", own.Single().EntityName);

            var lookUp = SerializationManager<EntitySearch>.StringToObject(EntitySearch.ParseFromJEntitySearch("LookUpProdutosPrecos{CodigoTabPreco#==#S1}", true));
            Assert.Equal("1", lookUp.GetExpressionValue("CodigoTabPreco"));

            Assert.Equal(string.Empty, EntitySearch.ParseFromJEntitySearch(typeof(ArtigoStkPreco), "{\"and\":[]}", false, true, false));

            // The services hand the same text to the JExpression translator, which reads only its JSON.
            var jParameters = new List<System.Data.Entity.Core.Objects.ObjectParameter>();
            Assert.Equal("(it.FILIAL = @j0)", Beltaro.Data.EntityFilterHelper.JExpressionToEntitySql(Text, jParameters));
            Assert.Equal("A", jParameters.Single().Value);
        }
    }
}
