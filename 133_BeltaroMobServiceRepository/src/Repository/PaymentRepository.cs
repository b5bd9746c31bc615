/*
 * Payment repository backed by the SQL Server context. GetFormasPagamento runs the
 * spConsultaFormasPgto stored procedure, and GetPaymentTypeList runs whatever SQL text the caller
 * passes. The condition and installment methods of the interface throw here, while
 * PaymentUXRepository implements them. Unlike the other repositories, these methods log database
 * failures and do not rethrow them.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Beltaro.MobService.Model;
using Beltaro.MobService.Repository.EFConfiguration;
using Beltaro.MobService.Model.UX;

namespace Beltaro.MobService.Repository.Repository
{
    public class PaymentRepository : IPaymentRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(PaymentRepository));

        /// <summary>
        /// On failure the error is swallowed and null is returned, whereas a query with no rows
        /// yields an empty list. Callers must handle both results.
        /// </summary>
        public IList<FormaPagamentoItem> GetFormasPagamento(string operacaoVenda, string codigoFilial, decimal valor, string tiposPgto)
        {
            IList<FormaPagamentoItem> data = null;

            try
            {
                using (MSQLDatabaseContext db = new MSQLDatabaseContext())
                {
                    // The procedure is called without EXEC, which SQL Server accepts when the call
                    // is the first statement of the batch. The parameters bind positionally in the
                    // order written.
                    data = db.Database.SqlQuery<FormaPagamentoItem>("[dbo].[spConsultaFormasPgto] @operacaoVenda, @codigoFilial, @valor, @tiposPgto",
                                                                    new SqlParameter("@operacaoVenda", operacaoVenda),
                                                                    new SqlParameter("@codigoFilial", codigoFilial),
                                                                    new SqlParameter("@valor", valor),
                                                                    new SqlParameter("@tiposPgto", tiposPgto)).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de formas de pagamento!", ex);
            }

            return data;
        }

        /// <summary>
        /// The command text runs as given, with no parameters, and its column names must match the
        /// PaymentType properties. On error the preinitialised empty list is returned.
        /// </summary>
        public IList<PaymentType> GetPaymentTypeList(string sqlCommand)
        {
            IList<PaymentType> data = new List<PaymentType>();

            try
            {
                using (MSQLDatabaseContext db = new MSQLDatabaseContext())
                {
                    data = db.Database.SqlQuery<PaymentType>(sqlCommand).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de formas de pagamento!", ex);
            }

            return data;
        }

        /// <summary>
        /// Not served by this SQL Server implementation.
        /// </summary>
        public IList<PaymentCondition> GetPaymentCondition(string idOperacaoVenda)
        {
            throw new NotSupportedException();
        }

        public IList<PaymentConditionInstallment> GetPaymentConditionInstallments()
        {
            throw new NotSupportedException();
        }
    }
}
