using System;

namespace SQLiteApp
{
    public static class TypeExtension
    {
        /// <summary>
        /// Extension
        /// Captura uma LISTA de Type´s e valida com base no que foi informado
        /// </summary>
        /// <param name="value"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool InList(this Type value, params Type[] list)
        {
            // Types are compared by identity. A derived type or Nullable<T> does not match T, and
            // an empty list gives false.
            foreach (Type type in list)
            {
                if (value == type)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
