/*
 * Disposable rules for Argentine registration tokens: save, list and delete them, fetch the valid
 * token of a registration, and read an authentication date for a named parameter.
 */
using System;
using System.Collections.Generic;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCadastroTokenArgentinaRules : IDisposable
    {
        void Save(MidCadastroTokenArgentina midCadastroTokenArgentina);
        IEnumerable<MidCadastroTokenArgentina> Get();
        MidCadastroTokenArgentina GetTokenValido(int idCadastro);
        void Delete(MidCadastroTokenArgentina midCadastroTokenArgentina);
        DateTime GetDateTimeAutenticacaoToken(string parametro);
    }
}
