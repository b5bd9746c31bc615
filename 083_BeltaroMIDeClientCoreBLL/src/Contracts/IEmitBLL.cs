/*
 * Declares saving, updating and deleting emit records, by entity or id, plus lookups by CNPJ, by
 * principal emitter id, and GetEmitByIndicaAutorizacao.
 */
using Beltaro.MIDe.Client.Core.VALNENEX;
using System.Collections.Generic;

namespace Beltaro.MIDe.Client.Core.BLL.Contracts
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
