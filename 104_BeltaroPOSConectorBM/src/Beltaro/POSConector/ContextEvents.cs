/*
 * Forwards order changes from a ConectorPOS context to the Fendatra wrapper service during the
 * context's before-save hook. BeforeSaveChanges calls Salvar, which sends new orders through
 * InsertPedido, or, when no order was added, sends changed orders through UpdatePedido. Each order
 * item becomes a PedidoFendatraRequest built by EntitytoJson, and each delivery row goes through
 * AtualizaEntregaPedido. Only the first added or updated POS_PEDIDO is read. Any exception inside
 * that path is logged and not rethrown.
 */
using Beltaro.MobService.Model.Fendatra;
using Beltaro.MobService.Service;
using Beltaro.MobService.Service.Fendatra;
using Beltaro.POSConector.BM;
using Beltaro.Tools;
using log4net;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.Caching;

namespace Beltaro.POSConector
{
    public class ContextEvents
    {
        public static MemoryCache CachePedido { get; set; }

        public static Dictionary<int, Tuple<bool, string>> _PedidoSequencialAtualizado { get; set; }

        public static string _SequecialPreVendaAtualizado { get; set; }
        public static ILog Log = LogManager.GetLogger(typeof(ContextEvents));

        /// <summary>
        /// The cast sits outside the try, so a context that is not a ConectorPOS throws
        /// InvalidCastException to the caller. Everything from Salvar onward is caught, including
        /// the "not found" exceptions and service failures.
        /// </summary>
        public static bool BeforeSaveChanges(DbContext context)
        {
            ConectorPOS localContext = (ConectorPOS)context;
            try
            {
                Salvar(ref localContext);
            }
            catch (Exception ex)
            {
                Log.Error("BeforeSaveChanges", ex);
            }
            // Salvar's result is discarded, so this always returns false whether forwarding worked
            // or failed.
            return false;
        }

        public static void AfterSaveChanges(DbContext context)
        {
        }

        /// <summary>
        /// The three price fields share one unit price, and QTD takes QTDE_ENTREGAR_ITEM while
        /// QTDESTOQUE takes QTDE.
        /// </summary>
        private static Beltaro.MobService.Model.Fendatra.PedidoFendatraRequest EntitytoJson(POS_PEDIDO_ITEM itemPedido, string idVendedor, byte? lxPedidoOrigem, decimal? vlTotalFrete)
        {
            var qtde = itemPedido.QTDE;
            // PRECO_LIQUIDO is the line total (0 when null) divided by QTDE. For example, 30.00
            // over a quantity of 3 gives 10.00.
            var valorItem = itemPedido.PRECO_LIQUIDO.GetValueOrDefault() / qtde;
            var json = new PedidoFendatraRequest
            {
                CODIGO_BARRA = itemPedido.CODIGO_BARRA,
                COD_ARTIGO = itemPedido.COD_ARTIGO,
                ID_VENDEDOR = idVendedor,
                DESC_ARTIGO = itemPedido.DESC_ARTIGO,
                COD_SKU = itemPedido.COD_SKU,
                PRECO = valorItem.ToString(),
                QTD = itemPedido.QTDE_ENTREGAR_ITEM,
                QTDESTOQUE = itemPedido.QTDE,
                COR_PRODUTO = itemPedido.COR_PRODUTO,
                TAMANHO = itemPedido.TAMANHO,
                PRECO_ORIGINAL = valorItem.ToString(),
                VALOR_ITEM = valorItem.ToString(),
                ID_PEDIDO_ITEM = itemPedido.ITEM,
                LxTipoAtendimento = itemPedido.LX_TIPO_ATENDIMENTO,
                CooOrigem = itemPedido.COO_ORIGEM,
                DocumentoOrigem = itemPedido.DOCUMENTO_ORIGEM,
                SerialInformado = itemPedido.NUMERO_SERIE,
                ItemEntregaFutura = itemPedido.INDICA_ENTREGA_FUTURA,
                UrlImagem = itemPedido.DADOS_ADICIONAIS,
                LX_PEDIDO_ORIGEM = lxPedidoOrigem,
                FRETE = vlTotalFrete.ToString(),
                QtdeComprovantesFinsTroca = itemPedido.QTD_TICKET_PRESENTE.ToString(),
            };
            return json;
        }

        /// <summary>
        /// An added order takes precedence, and updated orders are checked only when none was
        /// added. If no POS_PEDIDO row changed, item and delivery changes are not sent at all.
        /// </summary>
        private static bool Salvar(ref ConectorPOS ctx)
        {
            POS_PEDIDO[] addedPedido = ctx.POS_PEDIDO.GetAddedViews();
            if (addedPedido != null && addedPedido.Length != 0)
            {
                return InsertPedido(ref ctx);
            }
            else
            {
                POS_PEDIDO[] updatedPedido = ctx.POS_PEDIDO.GetUpdatedViews();
                if (updatedPedido != null && updatedPedido.Length != 0)
                {
                    return UpdatePedido(ref ctx);
                }
            }
            return false;
        }

        /// <summary>
        /// Updated, added and deleted items are sent as "update", "insert" and "delete" against the
        /// order's NUMERO_PEDIDO. Delivery rows are then sent the same way whatever their change
        /// kind.
        /// </summary>
        private static bool UpdatePedido(ref ConectorPOS ctx)
        {
            Log.Info("Inicio: UpdatePedido");

            // Only element 0 is used. Any further updated orders in the same save are ignored.
            POS_PEDIDO[] pedidos = ctx.POS_PEDIDO.GetUpdatedViews();
            if (!pedidos.Any())
            {
                Log.Error("Pedido não encontrado para atualização");
                throw new Exception("Pedido não encontrado para atualização");
            }

            POS_PEDIDO pedido = pedidos[0];

            // COD_VENDEDOR and NUMERO_PEDIDO must be non-null; otherwise Trim throws and the error
            // is logged by BeforeSaveChanges.
            var idVendedor = pedido.COD_VENDEDOR.Trim();
            var numeroPedido = pedido.NUMERO_PEDIDO.Trim();
            var lxPedidoOrigem = pedido.LX_PEDIDO_ORIGEM;

            // The origin code is remapped 3 to 0, 5 to 13 and 6 to 23, and any other value passes
            // through unchanged. InsertPedido repeats the same mapping.
            if (lxPedidoOrigem == 3)
            {
                lxPedidoOrigem = 0;
            }

            if (lxPedidoOrigem == 5)
            {
                lxPedidoOrigem = 13;
            }

            if (lxPedidoOrigem == 6)
            {
                lxPedidoOrigem = 23;
            }

            var vlTotalFrete = pedido.FRETE;

            POS_PEDIDO_ITEM[] itensUpdated = ctx.POS_PEDIDO_ITEM.GetUpdatedViews();

            foreach (var item in itensUpdated)
            {
                // Each call uses a fresh service instance, and its return value is ignored.
                var itemPedido = ((IFendatraWrapperService)new FendatraWrapperService()).AtualizarPedido(numeroPedido, "update", EntitytoJson(item, idVendedor, lxPedidoOrigem, vlTotalFrete));
            }

            POS_PEDIDO_ITEM[] itensAdded = ctx.POS_PEDIDO_ITEM.GetAddedViews();
            foreach (var item in itensAdded)
            {
                var itemPedido = ((IFendatraWrapperService)new FendatraWrapperService()).AtualizarPedido(numeroPedido, "insert", EntitytoJson(item, idVendedor, lxPedidoOrigem, vlTotalFrete));
            }

            POS_PEDIDO_ITEM[] itensDeleted = ctx.POS_PEDIDO_ITEM.GetDeletedViews();
            foreach (var item in itensDeleted)
            {
                var itemPedido = ((IFendatraWrapperService)new FendatraWrapperService()).AtualizarPedido(numeroPedido, "delete", EntitytoJson(item, idVendedor, lxPedidoOrigem, vlTotalFrete));
            }

            // Updated, added and deleted delivery rows all produce the same update request.
            POS_PEDIDO_ENTREGA[] updatedEntrega = ctx.POS_PEDIDO_ENTREGA.GetUpdatedViews();
            foreach (var item in updatedEntrega)
            {
                AtualizaEntregaPedido(item, lxPedidoOrigem, numeroPedido);
            }

            POS_PEDIDO_ENTREGA[] addedEntrega = ctx.POS_PEDIDO_ENTREGA.GetAddedViews();
            foreach (var item in addedEntrega)
            {
                AtualizaEntregaPedido(item, lxPedidoOrigem, numeroPedido);
            }

            POS_PEDIDO_ENTREGA[] deletedEntrega = ctx.POS_PEDIDO_ENTREGA.GetDeletedViews();
            foreach (var item in deletedEntrega)
            {
                AtualizaEntregaPedido(item, lxPedidoOrigem, numeroPedido);
            }

            Log.Info("Fim: UpdatePedido");

            return false;
        }

        private static bool InsertPedido(ref ConectorPOS ctx)
        {
            Log.Info("Inicio: InsertPedido");

            // Only the first added order is sent. Its items are each created separately under that
            // order's CPF_CNPJ.
            POS_PEDIDO[] pedidos = ctx.POS_PEDIDO.GetAddedViews();
            if (!pedidos.Any())
            {
                Log.Error("Pedido não encontrado para inclusão");
                throw new Exception("Pedido não encontrado para inclusão");
            }
            POS_PEDIDO pedido = pedidos[0];

            // A null or empty CPF_CNPJ is replaced by an empty string so that Trim cannot throw.
            var cpfCnpj = (string.IsNullOrEmpty(pedido.CPF_CNPJ) ? string.Empty : pedido.CPF_CNPJ).Trim();
            var idVendedor = pedido.COD_VENDEDOR.Trim();
            // The order number starts empty and is filled from the service responses. If no call
            // returns a value, AtualizaEntregaPedido later fails at int.Parse.
            var numeroPedido = string.Empty;
            var lxPedidoOrigem = pedido.LX_PEDIDO_ORIGEM;
            if (lxPedidoOrigem == 3)
            {
                lxPedidoOrigem = 0;
            }

            if (lxPedidoOrigem == 5)
            {
                lxPedidoOrigem = 13;
            }

            if (lxPedidoOrigem == 6)
            {
                lxPedidoOrigem = 23;
            }

            var vlTotalFrete = pedido.FRETE;

            POS_PEDIDO_ITEM[] itens = ctx.POS_PEDIDO_ITEM.GetAddedViews();
            foreach (var item in itens)
            {
                var retorno = ((IFendatraWrapperService)new FendatraWrapperService()).CriarPedido(cpfCnpj, EntitytoJson(item, idVendedor, lxPedidoOrigem, vlTotalFrete));
                if (retorno != null)
                {
                    // The response text is parsed as JSON, and the last non-null response wins. A
                    // missing NumeroPedido key yields null, which also makes the later int.Parse
                    // throw.
                    numeroPedido = JObject.Parse((string)retorno).Value<string>("NumeroPedido");
                }
            }

            POS_PEDIDO_ENTREGA[] addedEntrega = ctx.POS_PEDIDO_ENTREGA.GetAddedViews();
            foreach (var item in addedEntrega)
            {
                // Delivery rows need the order number obtained above, so they must be sent after
                // the items.
                AtualizaEntregaPedido(item, lxPedidoOrigem, numeroPedido);
            }

            Log.Info("Fim: InsertPedido");
            return false;
        }

        /// <summary>
        /// The returned dynamic is the service result, and every caller ignores it.
        /// CODIGO_FILIAL_ORIGEM is always sent as 0.
        /// </summary>
        private static dynamic AtualizaEntregaPedido(POS_PEDIDO_ENTREGA itemEntrega, byte? lxPedidoOrigem, string numeroPedido)
        {
            // PEDIDO parses the text number, so "12345" becomes 12345 and non-numeric text throws.
            // A null origin becomes tipoPedido 0, and a null ID_PEDIDO_ORIGEM becomes "0".
            var atualizarEntrega = new AtualizarEntregaPedido
            {
                tipoPedido = lxPedidoOrigem.GetValueOrDefault(),
                CODIGO_FILIAL_ORIGEM = 0,
                PEDIDO = int.Parse(numeroPedido),
                SEQ_ENTREGA = (short)itemEntrega.SEQ_ENTREGA,
                ITEM_ENDERECO = itemEntrega.ITEM_ENDERECO,
                FRETE = itemEntrega.FRETE.ToString(),
                DADOS_RESERVA = itemEntrega.DADOS_RESERVA.IsNullOrEmpty() ? String.Empty : itemEntrega.DADOS_RESERVA,
                DADOS_CONSULTA = itemEntrega.DADOS_CONSULTA,
                OPCAO_ENTREGA = itemEntrega.OPCAO_ENTREGA,
                ID_PEDIDO_ORIGEM = itemEntrega.ID_PEDIDO_ORIGEM ?? "0"
            };

            var itemPedido = ((IFendatraWrapperService)new FendatraWrapperService()).AtualizarEntregaPedido(atualizarEntrega);
            return itemPedido;
        }
    }
}
