/*
 * Reflection helpers that read and write fields and properties by name, test values for emptiness,
 * serialize objects to XML and map objects onto other types by matching property names. AsType and
 * Clone create new instances and fill them through CopyPropertiesFrom. That method copies scalar
 * properties in a first pass, then rebuilds list-typed or interface-typed properties in a second
 * pass, recursing into each element. The XDocument overload instead fills EntityAttribute-marked
 * properties from elements found by GetNode, recursing once per element for list properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using Beltaro.OmniPOS.CtrlSendZReportStock.ModelBase;

namespace Beltaro.OmniPOS.CtrlSendZReportStockApp
{
    public static class ObjectExtension
    {
        #region [ GetFieldValue ]
        /// <summary>
        /// Only fields declared on the runtime type itself are searched, public or not, so an
        /// inherited field is not found. First throws InvalidOperationException when no field has
        /// the name.
        /// </summary>
        public static object GetFieldValue(this object source, string fieldName)
        {
            return source.GetType().GetTypeInfo().DeclaredFields.Where(it => it.Name == fieldName).First().GetValue(source);
        }
        #endregion
        #region [ SetFieldValue ]
        /// <summary>
        /// Uses the same lookup as GetFieldValue: only fields declared on the runtime type, with
        /// InvalidOperationException when the name is absent.
        /// </summary>
        public static void SetFieldValue(this object source, string fieldName, object value)
        {
            source.GetType().GetTypeInfo().DeclaredFields.Where(it => it.Name == fieldName).First().SetValue(source, value);
        }
        #endregion
        #region [ GetPropertyValue ]
        /// <summary>
        /// Looks up a public property on the runtime type, inherited ones included. A missing name
        /// gives null rather than an exception, so null can mean either no such property or a null
        /// value.
        /// </summary>
        public static object GetPropertyValue(this object source, string propertyName)
        {
            if (source.GetType().GetRuntimeProperty(propertyName) == null)
                return null;
            else
                return source.GetType().GetRuntimeProperty(propertyName).GetValue(source, null);
        }
        #endregion
        #region [ GetPropertyValueAsString ]
        /// <summary>
        /// A missing property and a null value both come back as an empty string.
        /// </summary>
        public static string GetPropertyValueAsString(this object source, string propertyName)
        {
            var value = source.GetPropertyValue(propertyName);
            if (value == null)
                return "";
            else
                return value.ToString();
        }
        #endregion
        #region [ SetPropertyValue ]
        /// <summary>
        /// A missing property is silently ignored, so mapping code can write by name without
        /// checking first.
        /// </summary>
        public static void SetPropertyValue(this object source, string propertyName, object value)
        {
            var propertyInfo = source.GetType().GetRuntimeProperty(propertyName);
            if (propertyInfo == null)
                return;

            propertyInfo.SetValue(source, value, null);
        }
        #endregion
        #region [ IsNullOrEmpty ]
        /// <summary>
        /// A value counts as empty when it is null or equals its type's zero value: an empty
        /// string, a space character, numeric zero, the default DateTime, Guid.Empty or false. A
        /// boxed nullable arrives either as null or as its underlying value, so the HasValue tests
        /// pass and only the comparison decides. Any type not listed, such as an enum or a class,
        /// gives false.
        /// </summary>
        public static bool IsNullOrEmpty(this object instance)
        {
            if (instance == null)
                return true;

            bool result = false;
            // Matching is by the lower-cased simple type name, so an Int32 goes to "int32": 5
            // yields false and 0 yields true.
            switch (instance.GetType().Name.ToLower())
            {
                case "string":
                    result = string.IsNullOrEmpty((string)instance);
                    break;
                case "char":
                    result = (!((char?)instance).HasValue || (char)instance == (char)' ');
                    break;
                case "byte":
                    result = (!((byte?)instance).HasValue || (byte)instance == (byte)0);
                    break;
                case "int16":
                    result = (!((short?)instance).HasValue || (short)instance == (short)0);
                    break;
                case "int32":
                    result = (!((int?)instance).HasValue || (int)instance == (int)0);
                    break;
                case "int64":
                    result = (!((long?)instance).HasValue || (long)instance == (long)0);
                    break;
                case "sbyte":
                    result = (!((sbyte?)instance).HasValue || (sbyte)instance == (sbyte)0);
                    break;
                case "uint16":
                    result = (!((ushort?)instance).HasValue || (ushort)instance == (ushort)0);
                    break;
                case "uint32":
                    result = (!((uint?)instance).HasValue || (uint)instance == (uint)0);
                    break;
                case "uint64":
                    result = (!((ulong?)instance).HasValue || (ulong)instance == (ulong)0);
                    break;
                case "single":
                    result = (!((float?)instance).HasValue || (float)instance == (float)0);
                    break;
                case "double":
                    result = (!((double?)instance).HasValue || (double)instance == (double)0);
                    break;
                case "decimal":
                    result = (!((decimal?)instance).HasValue || (decimal)instance == (decimal)0);
                    break;
                case "datetime":
                    result = (!((DateTime?)instance).HasValue || (DateTime)instance == (DateTime)default(DateTime));
                    break;
                case "guid":
                    result = (!((Guid?)instance).HasValue || (Guid)instance == (Guid)Guid.Empty);
                    break;
                case "bool":
                    result = (!((bool?)instance).HasValue || !(bool)instance);
                    break;
                case "boolean":
                    result = (!((bool?)instance).HasValue || !(bool)instance);
                    break;
            }
            return result;
        }
        #endregion
        #region [ AsXml ]
        /// <summary>
        /// The XmlSerializer is built for the runtime type, so that type must be XML-serializable,
        /// and a null instance throws. The buffered bytes are decoded as UTF-8.
        /// </summary>
        public static string AsXml(this object instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                XmlSerializer serializer = new XmlSerializer(instance.GetType());
                serializer.Serialize(ms, instance);
                ms.Position = 0;
                byte[] bytes = new byte[ms.Length];
                ms.Read(bytes, 0, (int)ms.Length);
                string xml = Encoding.UTF8.GetString(bytes, 0, (int)ms.Length);
                return xml;
            }
        }
        #endregion
        #region [ Clone ]
        /// <summary>
        /// Builds a new list of the same runtime type and a fresh T for each element, copying
        /// properties with copyReferences false. Both the list type and T need a public
        /// parameterless constructor.
        /// </summary>
        public static IList<T> Clone<T>(this IList<T> source)
        {
            IList<T> results = Activator.CreateInstance(source.GetType()) as IList<T>;
            foreach (T item in source)
            {
                T new_item = Activator.CreateInstance<T>();
                new_item.CopyPropertiesFrom(item);
                results.Add(new_item);
            }

            return results;
        }
        #endregion
        #region [ AsType<T> ]
        public static IList<T> AsType<T>(this IEnumerable source)
        {
            // When a new instance of the source's type is not an IList<T>, the cast yields null
            // and a List<T> is used instead. For example, a List<A> mapped to B gets a List<B>.
            IList<T> results = Activator.CreateInstance(source.GetType()) as IList<T> ?? new List<T>();
            foreach (object item in source)
            {
                T new_item = Activator.CreateInstance<T>();
                new_item.CopyPropertiesFrom(item);
                results.Add(new_item);
            }

            return results;
        }

        public static T AsType<T>(this object source)
        {
            T result = Activator.CreateInstance<T>();
            result.CopyPropertiesFrom(source);
            return result;
        }
        #endregion
        #region [ CopyPropertiesFrom ]
        /// <summary>
        /// Calls the full overload with copyReferences false, so properties whose first custom
        /// attribute has a type name starting with One2 are left out.
        /// </summary>
        public static object CopyPropertiesFrom(this object instance, object source)
        {
            return instance.CopyPropertiesFrom(source, false);
        }
        /// <summary>
        /// Copies by property name in two passes. The first pass takes writable properties that are
        /// neither lists nor interface-typed. The second takes list-typed or interface-typed ones
        /// and builds fresh collections for them. Instance properties with no same-named source
        /// property are ignored, and the instance itself is returned.
        /// </summary>
        public static object CopyPropertiesFrom(this object instance, object source, bool copyReferences)
        {
            var sourcePropertyNames = source.GetType().GetRuntimeProperties().ToLookup(p => p.Name, p => p);

            foreach (PropertyInfo p in instance.GetType().GetRuntimeProperties().Where(it =>
                it.CanWrite &&
                sourcePropertyNames.Contains(it.Name) &&
                (((it.GetCustomAttributes().Count() == 0) ||
                !it.GetCustomAttributes().First().GetType().Name.StartsWith("One2") || copyReferences) &&
                    (it.CanWrite && !typeof(IList).GetTypeInfo().IsAssignableFrom(it.PropertyType.GetTypeInfo())) &&
                instance.GetType().GetRuntimeProperty(it.Name).PropertyType.GetTypeInfo().IsInterface == false)
                ))
            {
                // Enums are parsed from the source value's text, so a string or another enum type
                // maps by member name. A null source value leaves the property as it is.
                if (p.PropertyType.GetTypeInfo().IsEnum)
                {
                    if (source.GetPropertyValue(p.Name) != null)
                        instance.SetPropertyValue(p.Name, Enum.Parse(p.PropertyType, source.GetPropertyValue(p.Name).ToString()));
                    continue;
                }

                // When the types differ, for example int on the source and long? here, the
                // nullable is unwrapped to long and Convert.ChangeType turns 5 into 5L. A null
                // source value stays null.
                if (p.PropertyType != sourcePropertyNames[p.Name].First().PropertyType)
                {
                    Type propType = p.PropertyType;
                    var underlyingType = Nullable.GetUnderlyingType(p.PropertyType) ?? propType;
                    propType = underlyingType ?? propType;

                    instance.SetPropertyValue(p.Name, source.GetPropertyValue(p.Name) == null ? null : Convert.ChangeType(source.GetPropertyValue(p.Name), propType));
                    continue;
                }

                // With the same type on both sides the value is assigned as is, so a
                // reference-type property ends up sharing the source's object.
                instance.SetPropertyValue(p.Name, source.GetPropertyValue(p.Name));
            }

            foreach (PropertyInfo p in instance.GetType().GetRuntimeProperties().Where(it =>
                it.CanWrite &&
                sourcePropertyNames.Contains(it.Name) &&
                ((it.GetCustomAttributes().Count() == 0) ||
                !it.GetCustomAttributes().First().GetType().Name.StartsWith("One2") || copyReferences) &&
                    (typeof(IList).GetTypeInfo().IsAssignableFrom(it.PropertyType.GetTypeInfo()) ||
                instance.GetType().GetRuntimeProperty(it.Name).PropertyType.GetTypeInfo().IsInterface)
                ))
            {
                // An interface-typed property gets a List<> of the interface's generic arguments,
                // e.g. IList<Item> becomes List<Item>. Any other property gets a new instance of
                // its own type.
                object o = Activator.CreateInstance(p.PropertyType.GetTypeInfo().IsInterface ? typeof(List<>).MakeGenericType(p.PropertyType.GenericTypeArguments) : p.PropertyType);

                var l = source.GetPropertyValue(sourcePropertyNames[p.Name].First().Name) as IList;
                // A source value that is null or not an IList leaves the property untouched.
                if (l != null)
                {
                    // A concrete collection is assigned empty here and filled in place below. An
                    // interface-typed one is filled first and assigned after the loop.
                    if (p.CanWrite && !p.PropertyType.GetTypeInfo().IsInterface)
                        instance.SetPropertyValue(p.Name, o);

                    for (var i = 0; i < l.Count; i++)
                    {
                        object item = null;
                        // Primitive and string elements are taken as they are. Other elements
                        // become new instances of the element type, filled recursively, which also
                        // copies their nested lists, always with copyReferences false.
                        if (o.GetType().GenericTypeArguments[0].GetTypeInfo().IsPrimitive || o.GetType().GenericTypeArguments[0] == typeof(string))
                            item = l[i];
                        else
                        {
                            try
                            {
                                item = Activator.CreateInstance(o.GetType().GenericTypeArguments[0]);
                            }
                            catch { }
                        }
                        // Any exception while creating an element is swallowed, leaving item null.
                        // Null items are skipped, whether from a failed creation or from a null
                        // string element, so the copy can be shorter than the source.
                        if (item != null)
                        {
                            item.CopyPropertiesFrom(l[i]);
                            if (!p.PropertyType.GetTypeInfo().IsInterface)
                            {
                                p.PropertyType.GetRuntimeMethods().Where(it => it.Name == "Add").FirstOrDefault().Invoke(instance.GetPropertyValue(p.Name), new object[] { item });
                            }
                            else
                            {
                                o.GetType().GetRuntimeMethods().Where(it => it.Name == "Add").FirstOrDefault().Invoke(o, new object[] { item });
                            }
                        }
                    }
                    if (p.CanWrite && p.PropertyType.GetTypeInfo().IsInterface)
                        instance.SetPropertyValue(p.Name, o);
                }
            }

            return instance;
        }
        /// <summary>
        /// Fills properties that carry an EntityAttribute with a non-blank AttributeName from XML,
        /// parsing with the given culture or the invariant one, and returns the instance cast to T.
        /// Scalars read the first element named AttributeName whose parent is named NodeName.
        /// IsList properties build one item per such element.
        /// </summary>
        public static T CopyPropertiesFrom<T>(this object type, XDocument xml, System.Globalization.CultureInfo culture = null)
        {
            culture = culture ?? System.Globalization.CultureInfo.InvariantCulture;
            foreach (var p in type.GetType().GetRuntimeProperties().Where(it => it.CustomAttributes.FirstOrDefault(ca => ca.AttributeType == typeof(EntityAttribute)) != null && !string.IsNullOrWhiteSpace(it.GetCustomAttribute<EntityAttribute>().AttributeName)))
            {
                var attr = p.GetCustomAttribute<EntityAttribute>();
                var node = GetNode(xml.Elements(), attr.AttributeName, attr.NodeName);
                if (!attr.IsList)
                {
                    // The value comes from the first matching element. Failing that, it comes from
                    // a top-level attribute of that name. Failing both, the default is "0" for
                    // decimal and int, DateTime.MinValue text for DateTime, and "" otherwise.
                    // An empty value gives any other value type (or a nullable) its default.
                    // Trailing whitespace is trimmed. With invariant culture, "12.50" becomes
                    // 12.50m.
                    string value = (node.Count() != 0 ? node.First().Value.TrimEnd((char[])null) : (xml.Elements().Attributes(attr.AttributeName).FirstOrDefault() == null ? (!p.PropertyType.InList(typeof(decimal), typeof(int)) ? (p.PropertyType != typeof(DateTime) ? "" : DateTime.MinValue.ToString()) : "0") : xml.Elements().Attributes(attr.AttributeName).FirstOrDefault().Value.TrimEnd((char[])null)));
                    type.SetPropertyValue(p.Name, value == "" && p.PropertyType.GetTypeInfo().IsValueType ? Activator.CreateInstance(p.PropertyType) : Convert.ChangeType(value, p.PropertyType, culture));
                    continue;
                }

                // The property's first generic argument is the element type, and the property must
                // accept a List of it, such as List<X> or IList<X>.
                Type item_type = p.PropertyType.GenericTypeArguments[0];
                IList list = Activator.CreateInstance(typeof(List<>).MakeGenericType(item_type)) as IList;

                foreach (var li in node)
                {
                    object new_item = Activator.CreateInstance(item_type);
                    // Each matched element becomes the root of its own document. The nested call
                    // therefore searches that item's children and takes fallback attributes from
                    // the item element itself.
                    new_item.CopyPropertiesFrom<object>(new XDocument(li), culture);
                    list.Add(new_item);
                }

                type.SetPropertyValue(p.Name, list);
            }

            return (T)type;
        }
        #endregion
        #region [ GetNode ]
        /// <summary>
        /// Searches depth-first, in document order, below the given elements, which are not tested
        /// themselves, for elements named attributeName whose parent is named nodeName. For
        /// &lt;Root&gt;&lt;Item&gt;&lt;Qty&gt;3&lt;/Qty&gt;&lt;/Item&gt;&lt;/Root&gt; with Qty and
        /// Item, Item is tested under Root and fails, then the recursion tests Qty under Item and
        /// yields it. The result is lazy, so each enumeration walks the tree again.
        /// </summary>
        static IEnumerable<XElement> GetNode(IEnumerable<XElement> source, string attributeName, string nodeName)
        {
            foreach (XElement childNode in source.Elements())
            {
                if (childNode.Name.LocalName == attributeName && childNode.Parent.Name.LocalName == nodeName)
                {
                    yield return childNode;
                }

                // The next level searched is the children of the current child.
                foreach (XElement e in GetNode(new[] { childNode }, attributeName, nodeName))
                {
                    yield return e;
                }
            }
        }
        #endregion
    }
}
