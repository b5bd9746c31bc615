/*
 * Declares storage of emit records. It can list all of them, list those under a principal emitter
 * id, or find one by CNPJ or by the authorization indicator. Records are saved, updated and
 * deleted by entity or by id.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using System.Collections.Generic;

namespace Beltaro.Mid_e.Client.BLL.Contracts
{
    public interface IEmitBLL
    {
        void Delete(emit emissor);

        void Delete(long id);

        IList<emit> GetEmissores();
        List<emit> GetEmissoresByIDEmissorPrincipal(long id);

        emit GetEmitByCNPJ(string cnpj);

        emit GetEmitByIndicaAutorizacao();

        void Salvar(emit emissor);

        void UpdateEmissor(emit dto);
    }
}
