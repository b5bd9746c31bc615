using System;
using System.Linq;
using System.Reflection;
using SQLite;

namespace Beltaro.RalvaVex
{
    /// <summary>
    /// Extends <see cref="ModelBase{T}"/> support for reflection operations
    /// </summary>
    public static class ModelObjectExtension
    {
        /// <summary>
        /// Gets the declared column type by it's declared name
        /// </summary>
        /// <param name="source">the object instance</param>
        /// <param name="columnName">the declared column name</param>
        /// <returns><see cref="Type"/></returns>
        public static Type GetColumnType(this object source, string columnName) 
        {
            //get property by column name from current type class
            var propertyRequested = source.GetType()
                .GetRuntimeProperties()
                .FirstOrDefault(it => 
                    it.GetMethod != null 
                    && it.GetMethod.IsPublic
                    && it.GetCustomAttribute(typeof(ColumnAttribute), true) != null
                    && ((ColumnAttribute)it.GetCustomAttribute(typeof(ColumnAttribute), true))
                        .Name == columnName );

            //return null if no operation is allowed on the declared type
            if (propertyRequested == null) return null;

            //returns the item types for declared name
            return propertyRequested.PropertyType;
        }

        /// <summary>
        /// Gets the content value for declared column name
        /// </summary>
        /// <param name="source">the object instance</param>
        /// <param name="columnName">the declared column name</param>
        /// <returns>a <see cref="object" /> with content value</returns>
        public static object GetColumnValue(this object source, string columnName) 
        {
            //get property by column name from current type class
            var propertyRequested = source.GetType()
                .GetRuntimeProperties()
                .FirstOrDefault(it =>
                    it.GetMethod != null
                    && it.GetMethod.IsPublic
                    && it.GetCustomAttribute(typeof(ColumnAttribute), true) != null
                    && ((ColumnAttribute)it.GetCustomAttribute(typeof(ColumnAttribute), true))
                        .Name == columnName);

            //return null if no operation is allowed on the declared type
            if (propertyRequested == null) return null;

            //get value returning object type
            return propertyRequested.GetValue(source);
        }

        /// <summary>
        /// Sets a content value for declared column name
        /// </summary>
        /// <param name="source">the object instance</param>
        /// <param name="columnName">the declared column name</param>
        /// <param name="value">the value to set</param>
        public static void SetColumnValue(this object source, string columnName, object value)
        {
            //get property by column name from current type class
            var propertyRequested = source.GetType()
                .GetRuntimeProperties()
                .FirstOrDefault(it =>
                    it.SetMethod != null
                    && it.SetMethod.IsPublic
                    && it.GetCustomAttribute(typeof(ColumnAttribute), true) != null
                    && ((ColumnAttribute)it.GetCustomAttribute(typeof(ColumnAttribute), true))
                    .Name == columnName);

            //do nothing if no property is declared for the column
            if (propertyRequested == null) return;

            //set the property value by the name informed
            propertyRequested.SetValue(source, value);
        }
    }
}
