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

        [Fact]
        public void SaleOfTwoItemsWithSellerAndCpfReachesThePointOfSalesOrders()
        {
            using (var run = new MicroterminalRun())
            {
                Assert.True(run.On("1-Consul. 2-Abre", "2", 90), "main menu: " + run.Terminal.Display);
                Assert.True(run.On("Vendedor:", "123\r"), run.Terminal.Display);
                Assert.True(run.On("MARIA SILVA", "."), run.Terminal.Display);
                Assert.True(run.On("Pre-atendimento:", "42\r"), run.Terminal.Display);
                Assert.True(run.On("CPF Fidelidade:", MicroterminalRun.Cpf + "\r"), run.Terminal.Display);
                Assert.True(run.On("JOAO CLIENTE FIE\nConfirma? (S/N)", ".", 90), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", MicroterminalRun.Camiseta + "\r"), run.Terminal.Display);
                Assert.True(run.On("CAMISETA", MicroterminalRun.Meia + "\r"), run.Terminal.Display);
                Assert.True(run.On("MEIA", "\r"), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", "\r"), run.Terminal.Display);
                Assert.True(run.On("Finalizar? (S/N)", "."), run.Terminal.Display);
                Assert.True(run.Terminal.WaitFor(d => d.Contains("1-Consul. 2-Abre"), TimeSpan.FromSeconds(20)), run.Terminal.Display);

                using (var db = run.OpenPosDatabase())
                {
                    var pedido = db.Table<Beltaro.OmniPOS.LjvPedidoModel>().Where(it => it.IdentificacaoPedido == "42").Single();
                    Assert.Equal((byte)Beltaro.OmniPOS.LxStatusPedidoEnum.PreAtendimento, pedido.LxStatusPedido);
                    Assert.Equal(MicroterminalRun.Cpf, pedido.CpfCnpj);
                    Assert.Equal(501, pedido.IdCrmPfj);
                    var itens = db.Table<Beltaro.OmniPOS.LjvPedidoItemModel>().Where(it => it.IdPedido == pedido.IdPedido).OrderBy(it => it.SeqItem).ToList();
                    Assert.Equal(new[] { 49.90m, 19.90m }, itens.Select(it => it.ValorItem.Value));
                    var vendedor = db.Table<Beltaro.OmniPOS.LjvPedidoVendedorModel>().Where(it => it.IdPedido == pedido.IdPedido).Single();
                    Assert.Equal("123", vendedor.CodVendedor);
                }
            }
        }
    
        [Fact]
        public void SaleTakesOnlyAnActiveSalespersonAndAKnownCustomersValidCpf()
        {
            using (var run = new MicroterminalRun())
            {
                var erase = new string('\b', 11);
                Assert.True(run.On("1-Consul. 2-Abre", "2", 90), "main menu: " + run.Terminal.Display);
                Assert.True(run.On("Vendedor:", "999\r"), run.Terminal.Display);
                Assert.True(run.On("nao encontrado", ""), run.Terminal.Display);
                Assert.True(run.On("Vendedor:", "456\r"), run.Terminal.Display);
                Assert.True(run.On("Vendedor inativo", ""), run.Terminal.Display);
                Assert.True(run.On("Vendedor:", "123\r"), run.Terminal.Display);
                Assert.True(run.On("MARIA SILVA", "."), run.Terminal.Display);
                Assert.True(run.On("Pre-atendimento:", "43\r"), run.Terminal.Display);
                Assert.True(run.On("CPF Fidelidade:", "12345678900\r"), run.Terminal.Display);
                Assert.True(run.On("CPF Invalido", "\r"), run.Terminal.Display);
                Assert.True(run.On("CPF Fidelidade:\n12345678900", erase + "11144477735\r"), run.Terminal.Display);
                Assert.True(run.On("CPF n cadastrado", "\r", 90), run.Terminal.Display);
                Assert.True(run.On("CPF Fidelidade:\n11144477735", erase + "\r"), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", MicroterminalRun.Meia + "\r"), run.Terminal.Display);
                Assert.True(run.On("MEIA", "\r"), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", "\r"), run.Terminal.Display);
                Assert.True(run.On("Finalizar? (S/N)", "."), run.Terminal.Display);
                Assert.True(run.Terminal.WaitFor(d => d.Contains("1-Consul. 2-Abre"), TimeSpan.FromSeconds(20)), run.Terminal.Display);

                using (var db = run.OpenPosDatabase())
                {
                    var pedido = db.Table<Beltaro.OmniPOS.LjvPedidoModel>().Where(it => it.IdentificacaoPedido == "43").Single();
                    Assert.Null(pedido.CpfCnpj);
                    Assert.Null(pedido.IdCrmPfj);
                    Assert.Equal("123", db.Table<Beltaro.OmniPOS.LjvPedidoVendedorModel>().Where(it => it.IdPedido == pedido.IdPedido).Single().CodVendedor);
                    Assert.Single(db.Table<Beltaro.OmniPOS.LjvPedidoItemModel>().Where(it => it.IdPedido == pedido.IdPedido));
                }
            }
        }

        [Fact]
        public void AnExitPromptAnsweredNoLeavesTheChangeOfAnOrderToBeConfirmed()
        {
            using (var run = new MicroterminalRun())
            {
                Assert.True(run.On("1-Consul. 2-Abre", "2", 90), "main menu: " + run.Terminal.Display);
                Assert.True(run.On("Vendedor:", "123\r"), run.Terminal.Display);
                Assert.True(run.On("MARIA SILVA", "."), run.Terminal.Display);
                Assert.True(run.On("Pre-atendimento:", "44\r"), run.Terminal.Display);
                Assert.True(run.On("CPF Fidelidade:", "\r"), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", MicroterminalRun.Meia + "\r"), run.Terminal.Display);
                Assert.True(run.On("MEIA", "\r"), run.Terminal.Display);
                Assert.True(run.On("Digite o produto", "\r"), run.Terminal.Display);
                Assert.True(run.On("Finalizar? (S/N)", "."), run.Terminal.Display);

                Assert.True(run.On("1-Consul. 2-Abre", "2"), run.Terminal.Display);
                Assert.True(run.On("Vendedor:", "123\r"), run.Terminal.Display);
                Assert.True(run.On("MARIA SILVA", "."), run.Terminal.Display);
                Assert.True(run.On("Pre-atendimento:", "\r"), run.Terminal.Display);
                Assert.True(run.On("Deseja sair? S/N", "/"), run.Terminal.Display);
                Assert.True(run.On("Pre-atendimento:", "44\r"), run.Terminal.Display);
                Assert.True(run.On("Alterar? (S/N)", "."), run.Terminal.Display);
                Assert.True(run.Terminal.WaitFor(d => d.Contains("CPF Fidelidade:"), TimeSpan.FromSeconds(20)), run.Terminal.Display);
            }
        }
    }
}
