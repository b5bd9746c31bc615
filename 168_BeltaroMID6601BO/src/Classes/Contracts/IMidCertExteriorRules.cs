/*
 * Disposable rules for foreign certificates: save, list all, fetch one by registration id, and
 * delete by entity.
 */
using System;
using System.Collections.Generic;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCertExteriorRules : IDisposable  
    {
        MidCertExterior Save(MidCertExterior midCertExterior);
        IEnumerable<MidCertExterior> Get();
        MidCertExterior Get(int idCadastro);
        void Delete(MidCertExterior midCertExterior);
    }
}
