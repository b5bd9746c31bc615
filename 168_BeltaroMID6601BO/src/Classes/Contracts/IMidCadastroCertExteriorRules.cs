/*
 * Disposable rules to save, list and delete foreign certificate registrations. Save returns the
 * entity it stored, and Get applies no filter.
 */
using System;
using System.Collections.Generic;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCadastroCertExteriorRules : IDisposable 
    {
        MidCadastroCertExterior Save(MidCadastroCertExterior midCadastroCertExterior);
        IEnumerable<MidCadastroCertExterior> Get();
        void Delete(MidCadastroCertExterior midCadastroCertExterior);
    }
}
