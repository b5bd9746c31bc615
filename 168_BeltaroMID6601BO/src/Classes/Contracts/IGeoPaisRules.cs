/*
 * Disposable lookup that turns a country abbreviation into a short country id.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;

    public interface IGeoPaisRules : IDisposable
    {
        short GetIdPais(string siglaPais);
    }
}
