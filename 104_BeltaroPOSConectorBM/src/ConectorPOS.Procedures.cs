using System;
using System.Collections.Generic;

namespace Beltaro.POSConector.BM
{
    /// <summary>
    /// The store database's procedures that the stock and price lookups (100) and the mobile order
    /// service (068) call on the context, each run by name with its arguments in order; their rows
    /// come back in the shapes the model maps for them (POS_PRECO_ESTOQUE_PROC, POS_PRECO_KIT_PROC)
    /// or as text.
    /// </summary>
    public partial class ConectorPOS
    {
        /// <summary>Price, stock and promotion of the product with that barcode.</summary>
        public IEnumerable<POS_PRECO_ESTOQUE_PROC> LX_LJ_INFO_PRODUTO(string codigoBarra, string codigoTabPreco, string filial, int opcao)
        {
            return RunProcedure<POS_PRECO_ESTOQUE_PROC>("LX_LJ_INFO_PRODUTO", codigoBarra, codigoTabPreco, filial, opcao);
        }

        /// <summary>The same for the product with that reference.</summary>
        public IEnumerable<POS_PRECO_ESTOQUE_PROC> LX_LJ_DETALHE_PRODUTO(string referencia, string codigoTabPreco, string filial, int opcao)
        {
            return RunProcedure<POS_PRECO_ESTOQUE_PROC>("LX_LJ_DETALHE_PRODUTO", referencia, codigoTabPreco, filial, opcao);
        }

        /// <summary>The components of the kit with that product, colour and size.</summary>
        public IEnumerable<POS_PRECO_KIT_PROC> LX_KIT_PRODUTOS(string produto, string corProduto, int tamanho)
        {
            return RunProcedure<POS_PRECO_KIT_PROC>("LX_KIT_PRODUTOS", produto, corProduto, tamanho);
        }

        /// <summary>Prepares the order of that store for its sale; one text row back.</summary>
        public IEnumerable<string> PreparaVenda(int pedido, string codLoja)
        {
            return RunProcedure<string>("PreparaVenda", pedido, codLoja);
        }

        /// <summary>The fiscal receipt of the order of that store; one text row back.</summary>
        public IEnumerable<string> ReciboFiscal(int pedido, string codLoja)
        {
            return RunProcedure<string>("ReciboFiscal", pedido, codLoja);
        }

        IEnumerable<T> RunProcedure<T>(string name, params object[] arguments)
        {
            List<string> names = new List<string>();
            object[] values = new object[arguments.Length];
            for (int i = 0; i < arguments.Length; i++)
            {
                names.Add("@p" + i);
                values[i] = arguments[i] ?? DBNull.Value;
            }
            return Database.SqlQuery<T>(name + " " + string.Join(", ", names), values);
        }
    }
}
