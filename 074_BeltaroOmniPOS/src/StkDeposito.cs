/*
 * Adds no members to StkDepositoModel beyond what it inherits.
 */
using System.Linq.Expressions;
using SQLite;

namespace Beltaro.OmniPOS
{
    public class StkDeposito : StkDepositoModel
    {
		
    } 
}
