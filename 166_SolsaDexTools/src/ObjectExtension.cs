/*
 * Copies property values between objects by matching public property names through reflection.
 * CopyPropertiesFrom makes a scalar pass and then a collection pass, and rebuilds list items by
 * calling itself on fresh instances. All reads and writes go through GetPropertyValue and
 * SetPropertyValue, which look properties up by name on every call and skip names an object lacks.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace SolsaDex.Tools
{
    public static class ObjectExtension
    {
        /// <summary>
        /// Copia as Propriedades do Objeto Origem
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="source"></param>
        public static void CopyPropertiesFrom(this Object instance, Object source)
        {
            var propertiesFrom = source.GetType().GetProperties().ToLookup(p => p.Name, p => p);

            // First pass: writable, same-named properties that are neither IList nor
            // interface-typed; read-only lists and interface properties are left to the second
            // pass.
            foreach (var prop in instance.GetType().GetProperties()
                .Where(it => propertiesFrom.Contains(it.Name) && it.CanWrite && !typeof(IList).IsAssignableFrom(it.PropertyType) && !instance.GetType().GetProperty(it.Name).PropertyType.IsInterface))
            {
                Type pType, piType, utType;
                // Enums are rebuilt from the text of the source value, so a source string "Active"
                // or a numeric 2 both parse. A null source value leaves the target untouched, and
                // text with no matching member makes Enum.Parse throw.
                if (prop.PropertyType.IsEnum)
                {
                    if (GetPropertyValue(source, prop.Name) != null)
                        SetPropertyValue(instance, prop.Name, Enum.Parse(prop.PropertyType, GetPropertyValue(source, prop.Name).ToString()));
                    continue;
                }
                // Types differ: for a target int? and a source long 5, pType becomes int,
                // Convert.ChangeType gives 5, and a null source value writes null.
                if (prop.PropertyType != propertiesFrom[prop.Name].First().PropertyType)
                {
                    pType = prop.PropertyType;
                    piType = Nullable.GetUnderlyingType(prop.PropertyType);
                    utType = Nullable.GetUnderlyingType(prop.PropertyType);
                    pType = utType ?? piType ?? pType;
                    SetPropertyValue(instance, prop.Name, GetPropertyValue(source, prop.Name) == null ? null : Convert.ChangeType(GetPropertyValue(source, prop.Name), pType));
                    continue;
                }
                // Same type: the value is assigned as-is, so reference-typed values end up shared
                // between source and target.
                SetPropertyValue(instance, prop.Name, GetPropertyValue(source, prop.Name));
            }

            foreach (var prop in instance.GetType().GetProperties()
                .Where(it => propertiesFrom.Contains(it.Name) && (typeof (IList).IsAssignableFrom(it.PropertyType) || instance.GetType().GetProperty(it.Name).PropertyType.IsInterface)))
            {
                // Concrete types are instantiated directly, and interface types become a List<> of
                // the interface's generic arguments. The collection type must therefore be
                // generic, and its element type needs a public parameterless constructor.
                var newproplist = Activator.CreateInstance(!prop.PropertyType.IsInterface ? prop.PropertyType : typeof(System.Collections.Generic.List<>).MakeGenericType(prop.PropertyType.GetGenericArguments()));
                // A writable concrete collection is put in place before filling, because the Add
                // calls below go through the property's current value.
                if (prop.CanWrite && !prop.PropertyType.IsInterface) SetPropertyValue(instance, prop.Name, newproplist);

                var value2 = GetPropertyValue(source, propertiesFrom[prop.Name].First().Name) as IList;
                for (int i = 0; value2 != null && i < value2.Count; i++)
                {
                    var newitem = Activator.CreateInstance(newproplist.GetType().GetGenericArguments()[0]);
                    newitem.CopyPropertiesFrom(value2[i]);

                    if (!prop.PropertyType.IsInterface)
                    {
                        prop.PropertyType.GetMethod("Add").Invoke(GetPropertyValue(instance, prop.Name), new object[] { newitem });
                    }
                    else
                    {
                        newproplist.GetType().GetMethod("Add").Invoke(newproplist, new object[] { newitem });
                    }
                }
                // Interface-typed collections are assigned only after filling; if the property is
                // not writable, the filled list is dropped.
                if (prop.CanWrite && prop.PropertyType.IsInterface) SetPropertyValue(instance, prop.Name, newproplist);
            }
        }

        /// <summary>
        /// Retorna o Valor do Objeto passado por parametro
        /// </summary>
        /// <param name="source">Reference Class</param>
        /// <param name="propertyName">Property Name</param>
        /// <returns></returns>
        private static Object GetPropertyValue(this Object source, String propertyName)
        {
            // A missing property and a null value both return null, so callers cannot tell them
            // apart.
            if (source.GetType().GetProperty(propertyName) == null) return null;

            return source.GetType().GetProperty(propertyName).GetValue(source, null);
        }

        /// <summary>
        /// Seta o Valor no Objeto passado por parametro
        /// </summary>
        /// <param name="source">Reference Class</param>
        /// <param name="propertyName">Property Name</param>
        /// <param name="value">Value to set</param>
        private static void SetPropertyValue(this Object source, String propertyName, Object value)
        {
            var property = source.GetType().GetProperty(propertyName);

            if (property == null) return;

            var propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;

            // IConvertible values are converted to the property type with Nullable unwrapped, so a
            // string "3" set on an int? property stores 3; other values must already fit.
            if (value is IConvertible && value != null)
            {
                property.SetValue(source, Convert.ChangeType(value, propertyType, null), null);
                return;
            }

            property.SetValue(source, value, null);
        }
    }
}
