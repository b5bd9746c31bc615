using System.IO;
using System.Linq;
using System.Xml.Linq;
using Backend.Tests.SmallPrograms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Backend.Tests.MidCentral
{
    /// <summary>
    /// The PDV data service of the central MIDe API (049's DadosPdvDSDomainService) run by the RIA host stand-in, as the
    /// README starts it. The service reads no database: it carries the PDV's data types to its clients, describes each
    /// (GetMetaData: the operations that clear, page and count it) and answers its queries from the request alone.
    /// </summary>
    public class DadosPdvRiaTests
    {
        const string Service = "Beltaro.MID6600.BO.DadosPdvDS.DadosPdvDSDomainService";

        static string RiaHost => Path.Combine(MonoProgram.RepoDirectory, "stubs", "RiaHost", "bin", "Debug", "RiaHost.exe");

        static string Part => Path.Combine(MonoProgram.RepoDirectory, "049_BeltaroMID6600BODadosPdvDS", "bin", "Debug", "Beltaro.MID6600.BO.DadosPdvDS.dll");

        static (int ExitCode, string Output) Run(string arguments) =>
            MonoProgram.Run(RiaHost, "\"" + Part + "\" " + Service + " " + arguments, Path.GetTempPath());

        /// <summary>The entities GetMetaData describes (its answer is the serialized list, as a JSON string).</summary>
        static XElement[] MetaData(string entityName)
        {
            var invoke = Run("invoke GetMetaData \"\\\"" + entityName + "\\\"\"");
            Assert.True(invoke.ExitCode == 0, invoke.Output);
            return XElement.Parse((string)JToken.Parse(invoke.Output)).Elements().ToArray();
        }

        static string Value(XElement entity, string name) => entity.Elements().Single(e => e.Name.LocalName == name).Value;

        [Fact]
        public void DescribesAnEntityAndRunsTheQueriesItsDescriptionNames()
        {
            var entity = MetaData("Beltaro.MID6600.BO.DadosPdvDS.DadosConsulta").Single();
            Assert.Equal("DadosConsulta", Value(entity, "ClassName"));

            var clear = Run("query " + Value(entity, "ClearMethodName"));
            Assert.True(clear.ExitCode == 0, clear.Output);
            var blank = (JObject)JArray.Parse(clear.Output).Single();
            Assert.Equal(0, (int)blank["nNF"]);
            Assert.False((bool)blank["Consulta_Processo_Incompleto"]);

            var page = Run("query " + Value(entity, "QueryMethodName") + " \"\\\"\\\"\" 0 10");
            Assert.True(page.ExitCode == 0, page.Output);
            Assert.Empty(JArray.Parse(page.Output));
        }

        /// <summary>GetMetaData knows an entity only by its full name: a bare class name is described by nothing.</summary>
        [Fact]
        public void DescribesNothingForABareClassName()
        {
            Assert.Empty(MetaData("DadosConsulta"));
        }
    }
}
