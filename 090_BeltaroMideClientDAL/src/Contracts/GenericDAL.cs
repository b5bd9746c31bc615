/*
 * Declares a generic class implementing IDAL<T>; it adds no members.
 */
using Beltaro.Mid_e.Client.VALNENEX;
using System.Linq.Expressions;

namespace Beltaro.Mid_e.Client.DAL.Contracts
{
    public class GenericDAL<T>: IDAL<T>
    {
    }
}
