/*
 * Base for installment repositories. RetornarParcela throws NotImplementedException unless
 * overridden, and exception stays null until a subclass stores a failure.
 */
using Beltaro.NFCe.FoxPro.Contract;
using Beltaro.NFCe.FoxPro.Model;
using System;
using System.Collections.Generic;

namespace Beltaro.NFCe.FoxPro.Repositorios
{
    public abstract class RepositorioDeParcelaBase<TEntity> : IRepositorioDeParcelaBase<TEntity>
    {
        public Exception exception;

        public virtual List<TEntity> RetornarParcela(FiltroPesquisaBase filtros)
        {
            throw new NotImplementedException();
        }
    }
}
