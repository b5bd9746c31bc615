using System;

namespace SQLiteApp
{
    public static class EnumExtension
    {
        /// <summary>
        /// Extension
        /// Captura uma LISTA de Enum´s e valida com base no que foi informado 
        /// </summary>
        /// <param name="value"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool InList(this Enum value, params Enum[] list)
        {
            // Enum.Equals also compares the enum type, so values from different enums with the
            // same number don't match. An empty list gives false.
            foreach (Enum item in list)
                if (value.Equals(item))
                    return true;
            return false;
        }
    }
}
