/*
 * Builds per-payment-type totals for closing a cash register and returns them as observable lists.
 * The first overload sums one register session's payments on the current terminal, marks the types
 * that already have a closing row, and can replace the cash total with the register balance. The
 * second sums sales per timestamp and type over a date range for the current store and terminal.
 * Both overloads share a static cache of payment types, and both show type 18 as "Cartão
 * presente".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using SQLite;
using Newtonsoft.Json;
using Beltaro.OmniPOS.Sale.Business;
using Beltaro.OmniPOS.Base.Business;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    /// <summary>
    /// Classe responsável por mostrar os pagamentos no fechamento de caixa
    /// </summary>
    public class PeriodPayments
    {
        /// <summary>
        /// Payment type id. The queries group and order rows by it.
        /// </summary>
        public byte LxIdTipoPgto { get; set; }

        public string DescTipoPgto { get; set; }

        public decimal Valor { get; set; }

        private decimal _ValorInformado;
        public decimal ValorInformado
        {
            get { return _ValorInformado; }
            set { _ValorInformado = value; }
        }

        /// <summary>
        /// String view of ValorInformado for text input. When parsing fails, decimal.TryParse
        /// writes zero into aux, so an unparseable entry sets the informed value to zero instead of
        /// keeping the old one.
        /// </summary>
        public string sValorInformado { get { return this.ValorInformado.ToString(); } set { decimal aux = this.ValorInformado; decimal.TryParse(value, out aux); this.ValorInformado = aux; } }

        public string Justificativa { get; set; }

        public bool Fechado { get; set; }

        public byte? Sequencia { get; set; }

        public string DenominacaoDocumento { get; set; }

        public DateTime? Data { get; set; } 

        /// <summary>
        /// False when at least one summed payment failed its hash check. The queries take Min over
        /// booleans, and false sorts before true.
        /// </summary>
        public bool IsValidHash { get; set; }

        /// <summary>
        /// Both overloads share this cache and load it only while it is null, so later changes to
        /// the payment type table do not reach these queries.
        /// </summary>
        static List<LjvTipoPgto> _PaymentTypes;

        /// <summary>
        /// Método estático o qual retorna os tipos de pagamento e caixa aberto pelo terminal
        /// <para>Atributos utilizado para o fechamento de caixa do terminal atual</para>
        /// </summary>
        public static ObservableCollection<PeriodPayments> GetPeriodPayments(Guid idCaixaCtrl, bool getCashMovement = false)
        {
            // Both the payments and the closing rows are limited to this terminal.
            int terminalId = Parameter.GetParameter<int>("ID_TERMINAL");

            if (_PaymentTypes == null) { _PaymentTypes = LjvTipoPgto.Query<LjvTipoPgto>().ToList(); }

            // The inner query keeps this session's non-cancelled payments, except customer change
            // entries. Because the join into joinType is followed by from joined, it acts as an
            // inner join, so payments whose type id is missing from the cache are dropped. Null
            // amounts count as zero. The outer query groups those rows again by id and final
            // description and sums them.
            var oTipoPgtoQuery =
                            from payment in
                                (from payment in DatabaseModel.Connection.Table<LjvAtendimentoPgto>() 
                                 where payment.LjvAtendimentoRef.AtendimentoCancelado == false 
                                       && (payment.LjvAtendimentoRef.LxTipoAtendimento != (LxTipoAtendimentoEnum.TrocoCliente))
                                       && payment.LjvAtendimentoRef.IdCaixaCtrl==idCaixaCtrl 
                                       && payment.LjvAtendimentoRef.LjvCaixaCtrlRef.IdTerminal == terminalId
                                 join type in _PaymentTypes on payment.LxIdTipoPgto equals type.LxIdTipoPgto
                                 into joinType from joined in joinType
                                 group payment by new { payment.LxIdTipoPgto, joined.DescTipoPgto } into grouped 
                                 orderby grouped.Key.LxIdTipoPgto 
                                 select new PeriodPayments
                                 {
                                     LxIdTipoPgto = grouped.Key.LxIdTipoPgto,
                                     DescTipoPgto = grouped.Key.LxIdTipoPgto == 18 ? "Cartão presente" : grouped.Key.DescTipoPgto,
                                     Valor = grouped.Sum(it => it.Valor.GetValueOrDefault()),
                                     IsValidHash = grouped.Min(it => it.IsValidHash())
                                 })
                            group payment by new { payment.LxIdTipoPgto, payment.DescTipoPgto } into grouped
                            orderby grouped.Key.LxIdTipoPgto
                            select new PeriodPayments
                            {
                                // Example: card payments of 30 and 20, one with a failed hash,
                                // give one row with Valor 50 and IsValidHash false.
                                LxIdTipoPgto = grouped.Key.LxIdTipoPgto,
                                DescTipoPgto = grouped.Key.LxIdTipoPgto == 18 ? "Cartão presente" : grouped.Key.DescTipoPgto,
                                Valor = grouped.Sum(it => it.Valor),
                                IsValidHash = grouped.Min(it => it.IsValidHash)
                            };

            var oFechamento = DatabaseModel.Connection.Table<LjvCaixaFechamento>();
            List<PeriodPayments> periodPayments;

            // Left join with the closing rows of this session and terminal. The id is cast to
            // byte? to match the nullable column. A type with no closing row gets Fechado false.
            // Each matching closing row yields its own entry, so two closing rows for one type
            // list that type twice.
            var getPeriodPaymentsViaConnection =
                    from payments in oTipoPgtoQuery
                    join fechamentos in oFechamento.Where(it => it.IdCaixaCtrl == idCaixaCtrl && it.LjvCaixaCtrlRef.IdTerminal == terminalId)
                        on (byte?)payments.LxIdTipoPgto
                        equals fechamentos.LxIdTipoPgto
                        into joinFechamentos
                    from caixaFechado in joinFechamentos.DefaultIfEmpty()
                    select new PeriodPayments
                    {
                        // The grouping queries never set ValorInformado, so it is zero here.
                        LxIdTipoPgto = payments.LxIdTipoPgto,
                        DescTipoPgto = payments.DescTipoPgto,
                        Valor = payments.Valor,
                        ValorInformado = payments.ValorInformado,
                        IsValidHash = payments.IsValidHash,
                        Fechado = caixaFechado == null ? false : true
                    };

            periodPayments = getPeriodPaymentsViaConnection.ToList();

            if (getCashMovement == true)
            {
                // Only a nonzero balance changes the list. With zero, the sales totals are
                // returned unchanged.
                decimal cashBalance = TerminalManager.GetCashBalance(idCaixaCtrl);
                if (cashBalance != decimal.Zero)
                {
                    PeriodPayments dinheiroTipoPgto = periodPayments.Where(it => it.LxIdTipoPgto == (int) LxTipoPgtoEnum.Dinheiro).FirstOrDefault();
                    if (dinheiroTipoPgto == null)
                    {
                        // Added when the session had no cash payments but the register still holds
                        // a balance.
                        dinheiroTipoPgto = new PeriodPayments
                        {
                            LxIdTipoPgto = (int)LxTipoPgtoEnum.Dinheiro,
                            DescTipoPgto = "DINHEIRO",
                            ValorInformado = cashBalance,
                            IsValidHash = false,
                            Fechado = false
                        };
                        periodPayments.Add(dinheiroTipoPgto);
                    }
                    // The balance replaces the summed cash payments instead of adding to them. The
                    // informed amount is reset to zero for both an existing and a new entry,
                    // overriding the initializer above. Example: cash payments of 150 and a
                    // balance of 200 give Valor 200 and ValorInformado 0.
                    dinheiroTipoPgto.Valor = cashBalance;
                    dinheiroTipoPgto.ValorInformado = decimal.Zero;
                }
            }
            return new ObservableCollection<PeriodPayments>(periodPayments);
        }

        public static ObservableCollection<PeriodPayments> GetPeriodPayments(DateTime startDate, DateTime endDate)
        {
            var storeId = Parameter.GetParameter<int>("ID_LOJA");
            var terminalId = Parameter.GetParameter<int>("ID_TERMINAL");

            // Fills the same cache when the other overload has not run yet.
            if (_PaymentTypes == null) { _PaymentTypes = DatabaseModel.Connection.Table<LjvTipoPgto>().ToList(); }

            // Only sale-type services count, and both date bounds are inclusive. Rows are grouped
            // by the full DataAtendimento value, so payments at different times of the same day
            // form separate rows. The ordering key is the day as yyyyMMdd followed by the stored
            // description, so rows within a day sort by type name and not by time.
            var payments = from payment in DatabaseModel.Connection.Table<LjvAtendimentoPgto>()
                           where (int)payment.LjvAtendimentoRef.LxTipoAtendimento == (int)LxTipoAtendimentoEnum.Venda 
                                 && payment.LjvAtendimentoRef.DataAtendimento >= startDate && payment.LjvAtendimentoRef.DataAtendimento <= endDate
                                 && payment.LjvAtendimentoRef.LjvCaixaCtrlRef.IdTerminal == terminalId && payment.LjvAtendimentoRef.LjvCaixaCtrlRef.LjvCtrlRef.IdLoja == storeId
                           join type in _PaymentTypes on payment.LxIdTipoPgto equals type.LxIdTipoPgto
                           into joinType from joined in joinType
                           group payment by new { payment.LjvAtendimentoRef.DataAtendimento, payment.LxIdTipoPgto, joined.DescTipoPgto } into tipo
                           orderby tipo.Key.DataAtendimento.ToString("yyyyMMdd") + tipo.Key.DescTipoPgto
                           select new PeriodPayments
                           {
                               // Data carries the group's timestamp. Fechado and ValorInformado
                               // keep their defaults.
                               Data = tipo.Key.DataAtendimento,
                               LxIdTipoPgto = tipo.Key.LxIdTipoPgto,
                               DescTipoPgto = tipo.Key.LxIdTipoPgto == 18 ? "Cartão presente" : tipo.Key.DescTipoPgto,
                               Valor = tipo.Sum(it => it.Valor.GetValueOrDefault()),
                               IsValidHash = tipo.Min(it => it.IsValidHash())
                           };

            return new ObservableCollection<PeriodPayments>(payments);
        }
    }
}
