/*
 * Adds no members to LjvCtrlLogModel; LjvEtlCtrl loads it as a child list.
 */
using System.Linq.Expressions;
using SQLite;

namespace Beltaro.OmniPOS.CashManagement.Business
{
    public class LjvEtlCtrlLog : LjvCtrlLogModel
    {
    } 
}
