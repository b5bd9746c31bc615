using System;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Backend.Tests.Microterminal
{
    public class MicroterminalServiceTests
    {
        [Fact]
        public void PriceLookupShowsAKnownProductsPriceAndTellsAnUnknownOne()
        {
            using (var run = new MicroterminalRun())
            {
                Assert.True(run.On("1-Consul. 2-Abre", "1", 90), "main menu: " + run.Terminal.Display);
                Assert.True(run.On("1-Preco. 2-Prod.", "1"), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", MicroterminalRun.Camiseta + "\r"), run.Terminal.Display);
                Assert.True(run.Terminal.WaitFor(d => d.Contains("CAMISETA BASICA") && Regex.IsMatch(d, @"R\$49[.,]90"), TimeSpan.FromSeconds(20)), run.Terminal.Display);

                Assert.True(run.On("CAMISETA", "\r"), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", "999\r"), run.Terminal.Display);
                Assert.True(run.Terminal.WaitFor(d => d.Contains("nao encontrado"), TimeSpan.FromSeconds(20)), run.Terminal.Display);
            }
        }
    }
}
