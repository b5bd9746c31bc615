/*
 * Disposable rules for Argentine notes: save, fetch by int id or from a sample note, and delete.
 * Protocol rules check whether a protocol string already exists, fetch a note by its protocol, and
 * read the protocol of an id.
 */
using System;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidNotaArgentinaRules : IDisposable
    {
        MidNotaArgentina Save(MidNotaArgentina midNotaArgentina);
        MidNotaArgentina GetNotaUnica(MidNotaArgentina midNotaArgentina);
        MidNotaArgentina GetNotaArgentina(int idNota);
        void Delete(MidNotaArgentina midNotaArgentina);
        bool ValidaProtocoloExistente(string protocolo);
        MidNotaArgentina GetNotaProtocolo(MidNotaArgentina midNotaArgentina);
        string GetProtocolo(int idNota);
    }
}
