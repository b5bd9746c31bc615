using System;
using System.Linq;
using System.Reflection;

namespace SQLiteApp
{
    /// <summary>
    /// Finds properties by the Name of their ColumnAttribute, not by the property name. If several
    /// properties share a column name, the first one found wins.
    /// </summary>
    public static class ModelObjectExtension
    {
        /// <summary>
        /// Retorna type de uma propriedade com base no nome da coluna
        /// </summary>
        /// <param name="source"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static Type GetColumnType(this object source, string columnName)
        {
            // Only properties with a public getter and a ColumnAttribute count, and inherited
            // attributes are included. The name match is case-sensitive.
            PropertyInfo prop = (from it in source.GetType().GetRuntimeProperties()
                                 where it.GetMethod != null && it.GetMethod.IsPublic && it.GetCustomAttribute(typeof(ColumnAttribute), true) != null
                                 && ((ColumnAttribute)it.GetCustomAttribute(typeof(ColumnAttribute), true)).Name == columnName
                                 select it).FirstOrDefault();

            // An unknown column name returns null instead of throwing.
            if (prop == null)
            {
                return null;
            }

            return prop.PropertyType;
        }

        /// <summary>
        /// Retorna o valor de uma propriedade com base no nome da coluna
        /// </summary>
        /// <param name="source"></param>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public static object GetColumnValue(this object source, string columnName)
        {
            // Uses the same lookup as GetColumnType. A null result can mean an unknown column or a
            // property whose value is null.
            PropertyInfo prop = (from it in source.GetType().GetRuntimeProperties()
                                 where it.GetMethod != null && it.GetMethod.IsPublic && it.GetCustomAttribute(typeof(ColumnAttribute), true) != null
                                 && ((ColumnAttribute)it.GetCustomAttribute(typeof(ColumnAttribute), true)).Name == columnName
                                 select it).FirstOrDefault();

            if (prop == null)
            {
                return null;
            }

            return prop.GetValue(source, null);
        }

        /// <summary>
        /// Define o valor de uma propriedade com base no nome da coluna
        /// </summary>
        /// <param name="source"></param>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static void SetColumnValue(this object source, string columnName, object value)
        {
            // Only a public setter qualifies here, so a column whose property is read-only is
            // skipped without error.
            PropertyInfo prop = (from it in source.GetType().GetRuntimeProperties()
                                 where it.SetMethod != null && it.SetMethod.IsPublic && it.GetCustomAttribute(typeof(ColumnAttribute), true) != null
                                 && ((ColumnAttribute)it.GetCustomAttribute(typeof(ColumnAttribute), true)).Name == columnName
                                 select it).FirstOrDefault();

            if (prop == null)
            {
                return;
            }

            prop.SetValue(source, value, null);
        }
    }
}
