/*
 * Base for payment repositories: holds the last failure and throws NotImplementedException unless
 * RetornarPagamento is overridden.
 */
using Beltaro.NFCe.FoxPro.Contract;
using Beltaro.NFCe.FoxPro.Model;
using System;
using System.Collections.Generic;

namespace Beltaro.NFCe.FoxPro.Repositorios
{
    public abstract class RepositorioDePagamentoBase<TEntity> : IRepositorioDePagamentoBase<TEntity>
    {
        public Exception exception;

        public RepositorioDePagamentoBase()
        {
            // Starts as a plain Exception, so the field is not null before any failure.
            this.exception = new Exception();
        }

        public virtual List<TEntity> RetornarPagamento(FiltroPesquisaBase filtros)
        {
            throw new NotImplementedException();
        }
    }
}
