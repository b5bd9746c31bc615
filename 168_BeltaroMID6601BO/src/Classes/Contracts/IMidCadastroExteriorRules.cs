/*
 * Disposable rules for foreign registrations: save, list, look up by country id and document, and
 * delete. Argentine records are also read in pages, by CAEA order and period or by update date,
 * each capped by a record count, and a country abbreviation maps to its id.
 */
using System;
using System.Collections.Generic;
using Beltaro.MID6601.BO.Classes.Argentina;

namespace Beltaro.MID6601.BO.Classes.Contracts
{
    public interface IMidCadastroExteriorRules : IDisposable
    {
        MidCadastroExterior Save(MidCadastroExterior midCadastroExterior);
        IEnumerable<MidCadastroExterior> Get();
        MidCadastroExterior Get(short idPais, string documento);
        IEnumerable<MidCadastroExteriorCAEA> GetCadastrosArgentinaCAEA(short orden, int periodo, int quantidadeRegistros);
        IEnumerable<MidCadastroExterior> GetCadastrosArgentinaPtoVta(DateTime dataAtualizacao, int quantidadeRegistros);
        short GetIdPais(string siglaPais);
        void Delete(MidCadastroExterior midCadastroExterior);
    }
}
