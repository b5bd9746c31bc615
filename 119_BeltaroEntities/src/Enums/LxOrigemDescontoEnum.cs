/*
 * Discount origin codes pinned to explicit values 1 to 13, so stored numbers stay stable; zero,
 * the default, matches no member.
 */
namespace Beltaro.Entities.Enums
{
    public enum LxOrigemDescontoEnum
    {
        Pagamento = 1,
        Promocao = 2,
        PromocaoBrinde = 3,
        Manual = 4,
        Operacao = 5,
        Fidelidade = 6,
        TabelaDePreco = 7,
        CrediarioAcrescimo = 8,
        CrediarioDesconto = 9,
        ConvenioAcrescimo = 10,
        ConvenioDesconto = 11,
        QrBeltaro = 12,
        RemarcacaoReshop = 13
    }
}
