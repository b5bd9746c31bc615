/*
 * Declares saving ValeTrocaTransaction entries under one ticket, and reading a ValeTrocaModel by
 * ticket and numeroVale.
 */
using Beltaro.MobService.Model.ServiceHub;
using System.Collections.Generic;

namespace Beltaro.MobService.Repository
{
    public interface IValeRepository
    {
        void Save(string ticket, List<ValeTrocaTransaction> model);
        ValeTrocaModel GetVale(string ticket, string numeroVale);
    }
}
