/*
 * Disposable save, list and delete rules for point-of-sale records of a registration id; delete
 * takes only the id, not a record.
 */
using System;
using System.Collections.Generic;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCadastroArgPtoVtaRules : IDisposable
    {
        Argentina.MidCadastroArgPtoVta Save(Argentina.MidCadastroArgPtoVta midCadastroArgPtoVta);
        IList<Argentina.MidCadastroArgPtoVta> Get(int idCadastro);
        void Delete(int idCadastro);
    }
}
