/*
 * Builds the product object for a given product type, passing it the third party's registration
 * data and returning it through the shared operations interface.
 */
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.MIDe.Terceiros;

namespace Beltaro.MID6600.BO.MIDe.Produtos
{
    internal class FactoryProduto
    {
        public static IOperacoesProduto CriaProduto(TipoProduto tipo, DadosCadastraisTerceiro terceiro)
        {
            IOperacoesProduto produto = null;

            switch (tipo)
            {
                case TipoProduto.NFe:
                    produto = new NFe(terceiro);
                    break;
                case TipoProduto.NFCe:
                    produto = new NFCe(terceiro);
                    break;
                case TipoProduto.CFe:
                    produto = new CFe(terceiro);
                    break;
                case TipoProduto.NFeEntrada:
                    produto = new NFeEntrada(terceiro);
                    break;
            }

            // Any type without a case here, including an undefined enum value, returns null, so
            // callers must check for it.
            return produto;
        }
    }
}
