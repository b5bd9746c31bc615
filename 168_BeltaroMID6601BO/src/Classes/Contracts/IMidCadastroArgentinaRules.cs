/*
 * Disposable save, fetch and delete rules for a single Argentine registration. Save returns the
 * stored entity, Get takes the registration id and Delete takes the entity.
 */
using System;
using Beltaro.Business.Tools;
using Beltaro.MID6601.BO.Classes.Argentina;
using Beltaro.Tools;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCadastroArgentinaRules : IDisposable
    {
        Argentina.MidCadastroArgentina Save(Argentina.MidCadastroArgentina midCadastroArgentina);
        Argentina.MidCadastroArgentina Get(int idCadastro);
        void Delete(Argentina.MidCadastroArgentina midCadastroArgentina);
    }
}
