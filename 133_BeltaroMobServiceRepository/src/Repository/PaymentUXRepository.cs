/*
 * SQLite-backed implementation of IPaymentRepository that reads payment conditions and their
 * installments through DatabaseContextUX. The two methods that PaymentRepository serves from SQL
 * Server either return nothing or throw here. Both queries log errors and then rethrow them.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using Beltaro.MobService.Model;
using Beltaro.MobService.Model.UX;
using Beltaro.MobService.Repository.EFConfiguration;
using log4net;

namespace Beltaro.MobService.Repository.Repository
{
    public class PaymentUXRepository : IPaymentRepository
    {
        public static ILog Log = LogManager.GetLogger(typeof(PaymentUXRepository));

        /// <summary>
        /// Returns the conditions linked to the sale operation, where the link is not inactive,
        /// today falls inside the condition's activation window, and at least one installment row
        /// exists for the condition.
        /// </summary>
        public IList<PaymentCondition> GetPaymentCondition(string idOperacaoVenda)
        {
            var data = new List<PaymentCondition>();

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    // The columns have no aliases, so the PaymentCondition properties must carry
                    // these exact column names. date('now') is the current UTC date as text. A
                    // condition whose DATA_ATIVAR is today is included (<=), one whose
                    // DATA_DESATIVAR is today is excluded (>), and a NULL DATA_DESATIVAR leaves
                    // the window open.
                    string sql = @"select 
                                b.ID_CONDICAO_PAGAMENTO,
                                b.CODIGO_COND_PAGTO,
                                b.DESC_CONDICAO_PGTO,
                                b.PARCELAS_MINIMO, 
                                b.PARCELAS_MAXIMO,
                                b.VALOR_MINIMO, 
                                b.VALOR_MAXIMO  
                            from LJV_CONDICAO_PAGAMENTO b
                                inner join LJV_OPERACAO_VENDA_COND_PGTO a on b.ID_CONDICAO_PAGAMENTO=a.ID_CONDICAO_PAGAMENTO
                            where
                                a.INATIVO=0 and b.DATA_ATIVAR<=date('now') and (b.DATA_DESATIVAR>date('now') or  b.DATA_DESATIVAR IS NULL)
                                and a.ID_OPERACAO_VENDA=@idOperacaoVenda
                                and exists(select 1 from LJV_CONDICAO_PAGAMENTO_PARCELA x where x.ID_CONDICAO_PAGAMENTO=b.ID_CONDICAO_PAGAMENTO);
                              ";
                    data = db.Database.SqlQuery<PaymentCondition>(sql, new SQLiteParameter("@idOperacaoVenda", idOperacaoVenda)).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de condição de pagamentos!", ex);
                throw;
            }

            return data;
        }

        /// <summary>
        /// Always returns an empty list and never reads the command text.
        /// </summary>
        public IList<PaymentType> GetPaymentTypeList(string sqlCommand)
        {
            return new List<PaymentType>();
        }

        /// <summary>
        /// Loads the installments of every condition, without filtering by operation or condition.
        /// The inner join drops any installment whose payment type is missing or flagged inactive,
        /// and it adds the type's abbreviation and description to each row.
        /// </summary>
        public IList<PaymentConditionInstallment> GetPaymentConditionInstallments()
        {
            var data = new List<PaymentConditionInstallment>();

            try
            {
                using (var db = new DatabaseContextUX())
                {
                    string sql = @"SELECT
                         a.ID_CONDICAO_PAGAMENTO_PARCELA,
                         a.ID_CONDICAO_PAGAMENTO,
                         a.PARCELA,
                         a.PORCENTAGEM,
                         a.LX_ID_TIPO_PGTO,
                         b.SIGLA_TIPO_PGTO,
                         b.DESC_TIPO_PGTO
                        from LJV_CONDICAO_PAGAMENTO_PARCELA a inner join LJV_TIPO_PGTO b on a.LX_ID_TIPO_PGTO=b.LX_ID_TIPO_PGTO and b.INATIVO=0;";
                    data = db.Database.SqlQuery<PaymentConditionInstallment>(sql).ToList();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Erro ao retornar lista de parcelas das condições de pagamentos!", ex);
                throw;
            }

            return data;
        }

        /// <summary>
        /// Not served by this SQLite implementation.
        /// </summary>
        public IList<FormaPagamentoItem> GetFormasPagamento(string operacaoVenda, string codigoFilial, decimal valor, string tiposPgto)
        {
            throw new NotSupportedException();
        }
    }
}
