/*
 * Disposable NF-e rules: fetch by id, with 0 as the default, update, and change status, returning
 * success plus a ref message.
 */
using System;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.MidNotaNfeDS;
using Beltaro.Tools;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidNotaNfeRules : IDisposable
    {
        MidNotaNfe GetNotaNFe_AWS(int idNota = 0);

        void Update(MidNotaNfe midNotaNFE);
        bool AtualizaStatus(int idNota, string lxStatusNota, ref string sMensagem);
    }
}
