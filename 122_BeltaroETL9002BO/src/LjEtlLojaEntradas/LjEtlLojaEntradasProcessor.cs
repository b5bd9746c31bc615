/*
 * Runs the domain service's change-set save inside a TransactionScope, so the save joins or opens
 * an ambient transaction.
 */
using System.Transactions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.POS9503.EDM;
using System.Linq.Expressions;
using System;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System.Data.Entity;

namespace Beltaro.ETL9002.BO.LjEtlLojaEntradas
{
    public partial class LjEtlLojaEntradasProcessor : LjEtlLojaEntradasDomainService
    {
        protected override bool PersistChangeSet()
        {
            bool result;

            // Required joins an existing ambient transaction if one exists; the five-minute
            // timeout aborts the scope if saving takes longer.
            using (var transaction = new TransactionScope(TransactionScopeOption.Required, new TimeSpan(0, 5, 0)))
            {
                result = base.PersistChangeSet();

                // Reached only when the base save does not throw; leaving the using block without
                // Complete rolls the work back, while a false result still completes.
                transaction.Complete();
            }

            return result;
        }

    }
}
