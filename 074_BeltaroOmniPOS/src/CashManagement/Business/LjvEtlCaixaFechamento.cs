/*
 * Adds no members to LjvCaixaFechamentoModel; LjvEtlCaixaCtrl loads it as a child list.
 */
using System.Linq.Expressions;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    public class LjvEtlCaixaFechamento : LjvCaixaFechamentoModel
    {
		
    } 
}
