/*
 * Disposable rules for the products of foreign registrations: save, list, fetch one by
 * registration and product, and delete. The service-state byte is set either for one
 * registration's product or by product id alone, through the two-argument overload.
 */
using System;
using System.Collections.Generic;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCadastroProdutoExteriorRules : IDisposable
    {
        MidCadastroProdutoExterior Save(MidCadastroProdutoExterior midCadastroProdutoExterior);
        void SetLxSituacaoServico(int idCadastro, int idProduto, byte lxSituacaoServico);
        void SetLxSituacaoServico(int idProduto, byte lxSituacaoServico);
        IEnumerable<MidCadastroProdutoExterior> Get();
        MidCadastroProdutoExterior GetProdutoEmissor(int idCadastro, int idProduto);
        void Delete(MidCadastroProdutoExterior midCadastroProdutoExterior);
    }
}
