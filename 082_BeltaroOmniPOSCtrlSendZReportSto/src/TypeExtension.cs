/*
 * InList reports whether a type equals any of the types passed, returning false for an empty list;
 * CopyPropertiesFrom uses it to pick numeric defaults.
 */
using System;
namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public static class TypeExtension
    {
        #region [ InList ]
        public static bool InList(this Type value, params Type[] list)
        {
            foreach (Type value_in_list in list)
            {
                if (value == value_in_list)
                    return true;
            }
            return false;
        }
        #endregion
    }
}
