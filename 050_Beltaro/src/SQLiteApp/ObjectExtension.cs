using ModelBase;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace SQLiteApp
{
    /// <summary>
    /// Reflection, JSON and XML helpers that copy values between objects by member name.
    /// </summary>
    public static class ObjectExtension
    {
        #region GetFieldValue
        /// <summary>
        /// Retorna o valor de uma propriedade
        /// </summary>
        /// <param name="source"></param>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        public static object GetFieldValue(this object source, string fieldName)
        {
            // Searches only fields declared on the runtime type itself, private ones included but
            // not inherited ones. First throws InvalidOperationException when no field has that
            // name.
            return source.GetType()
                     .GetTypeInfo().DeclaredFields
                     .Where(it => it.Name == fieldName)
                     .First()
                     .GetValue(source);
        }

        /// <summary>
        /// Define um valor para uma propriedade
        /// </summary>
        /// <param name="source"></param>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        public static void SetFieldValue(this object source, string fieldName, object value)
        {
            // Uses the same declared-fields-only lookup as GetFieldValue. An unknown name throws,
            // and a value of the wrong type throws from SetValue.
            source.GetType()
            .GetTypeInfo().DeclaredFields
            .Where(it => it.Name == fieldName)
            .First().SetValue(source, value);
        }
        #endregion

        #region GetPropertyValue
        /// <summary>
        /// Retorna o valor de uma propriedade
        /// </summary>
        /// <param name="source"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static object GetPropertyValue(this object source, string propertyName)
        {
            // An unknown property name returns null instead of throwing.
            if (source.GetType().GetRuntimeProperty(propertyName) == null)
            {
                return null;
            }
            else
            {
                return source.GetType().GetRuntimeProperty(propertyName).GetValue(source, null);
            }
        }

        /// <summary>
        /// Retorna o valor de uma propriedade formatado como texto
        /// </summary>
        /// <param name="source"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static string GetPropertyValueAsString(this object source, string propertyName)
        {
            // Both a null value and an unknown property give an empty string.
            object val = source.GetPropertyValue(propertyName);
            if (val == null)
            {
                return "";
            }
            else
            {
                return val.ToString();
            }
        }

        /// <summary>
        /// Define o valor de uma propriedade no objeto
        /// </summary>
        /// <param name="source"></param>
        /// <param name="propertyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static void SetPropertyValue(this object source, string propertyName, object value)
        {
            // An unknown property name is ignored. A value the property can't accept still throws
            // from SetValue.
            PropertyInfo prop = source.GetType().GetRuntimeProperty(propertyName);
            if (prop == null)
            {
                return;
            }

            prop.SetValue(source, value, null);
        }
        #endregion

        #region IsNullOrEmpty
        /// <summary>
        /// Valida se o conteúdo está vazio mesmo que o objeto esteza nulo, string vazia, decimal zerado, guid zerado
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty(this object instance)
        {
            // Only null itself is empty for reference types other than string.
            if (instance == null)
            {
                return true;
            }

            bool isEmpty = false;

            // The switch uses the runtime type name in lower case, such as "int32". Enums and
            // unlisted types fall through and count as not empty. A char counts as empty only when
            // it is a space. A DateTime counts as empty only at DateTime.MinValue.
            switch (instance.GetType().Name.ToLower())
            {
                case "string":
                    isEmpty = string.IsNullOrEmpty((string)instance);
                    break;
                case "char":
                    isEmpty = !((instance as char?).HasValue) || (char)instance == ' ';
                    break;
                case "byte":
                    isEmpty = !((instance as byte?).HasValue) || (byte)instance == 0;
                    break;
                case "int16":
                    isEmpty = !((instance as Int16?).HasValue) || (Int16)instance == 0;
                    break;
                case "int32":
                    isEmpty = !((instance as Int32?).HasValue) || (Int32)instance == 0;
                    break;
                case "int64":
                    isEmpty = !((instance as Int64?).HasValue) || (Int64)instance == 0;
                    break;
                case "sbyte":
                    isEmpty = !((instance as sbyte?).HasValue) || (sbyte)instance == 0;
                    break;
                case "uint16":
                    isEmpty = !((instance as UInt16?).HasValue) || (UInt16)instance == 0;
                    break;
                case "uint32":
                    isEmpty = !((instance as UInt32?).HasValue) || (UInt32)instance == 0;
                    break;
                case "uint64":
                    isEmpty = !((instance as UInt64?).HasValue) || (UInt64)instance == 0;
                    break;
                case "single":
                    isEmpty = !((instance as Single?).HasValue) || (Single)instance == 0;
                    break;
                case "double":
                    isEmpty = !((instance as Double?).HasValue) || (Double)instance == 0;
                    break;
                case "decimal":
                    isEmpty = !((instance as decimal?).HasValue) || (decimal)instance == 0;
                    break;
                case "datetime":
                    isEmpty = !((instance as DateTime?).HasValue) || (DateTime)instance == DateTime.MinValue;
                    break;
                case "guid":
                    isEmpty = !((instance as Guid?).HasValue) || (Guid)instance == Guid.Empty;
                    break;
                case "bool":
                    isEmpty = !((instance as Boolean?).HasValue) || (Boolean)instance == false;
                    break;
                case "boolean":
                    isEmpty = !((instance as Boolean?).HasValue) || (Boolean)instance == false;
                    break;
            }

            return isEmpty;
        }
        #endregion

        #region LoadPropertiesFromJson
        /// <summary>
        /// Carrega as propriedades do objeto a partir do objeto json informado
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="jsonText"></param>
        public static void LoadPropertiesFromJson(this object instance, string jsonText)
        {
            // Null or empty text leaves the instance unchanged. Otherwise a new object of the
            // instance's runtime type is deserialized and its properties are copied in, so callers
            // keep the same reference. These default settings let Json.NET add to lists the
            // constructor already created.
            if (!string.IsNullOrEmpty(jsonText))
            {
                instance.CopyPropertiesFrom(Convert.ChangeType(Newtonsoft.Json.JsonConvert.DeserializeObject(jsonText, instance.GetType()), instance.GetType()));
            }
        }
        #endregion

        #region Clone
        /// <summary>
        /// Faz o clone do objeto, utilizado pelo Read do Databasecontext
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static T Clone<T>(this object instance)
        {
            // A null instance is returned as is, cast to T.
            if (instance == null)
            {
                return ((T)instance);
            }

            // T needs a public parameterless constructor. The copy goes through JSON, so only what
            // Json.NET serializes survives, matched by member name. The new t only supplies the
            // target type.
            T t = Activator.CreateInstance<T>();

            var json = instance.AsJson();
            T clone = (T)(t.FromJson(json));

            return clone;
        }
        
        /// <summary>
        /// Método que faz o clone de uma IList
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static IList<T> Clone<T>(this IList<T> source)
        {
            // The clone list has the same runtime type as source and is built through its
            // parameterless constructor. Each item is a new T filled by CopyPropertiesFrom, so
            // nested lists are rebuilt but other object references are shared with the original.
            IList<T> clone = Activator.CreateInstance(source.GetType()) as IList<T>;

            foreach (T item in source)
            {
                T t = Activator.CreateInstance<T>();


                t.CopyPropertiesFrom(item);
                clone.Add(t);
            }
            return clone;
        }

        /// <summary>
        /// Converte uma IList para uma IList<T> indicada no "genérico"
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static IList<T> AsType<T>(this IEnumerable source)
        {
            // The new list is created from source's runtime type, so that type must have a
            // parameterless constructor. When it does not implement IList<T>, a List<T> is used.
            IList<T> list = Activator.CreateInstance(source.GetType()) as IList<T> ?? new List<T>();

            foreach (Object item in source)
            {
                // Each element becomes a new T, filled from the element's properties of the same
                // name.
                T t = Activator.CreateInstance<T>();

                t.CopyPropertiesFrom(item);
                list.Add(t);
            }
            return list;
        }

        /// <summary>
        /// Converte um objeto do tipo object na instância representada por "<T>", copiando as propriedades de um para o outro
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static T AsType<T>(this Object source)
        {
            // T needs a public parameterless constructor. Only properties with the same name in
            // source are copied.
            T t = Activator.CreateInstance<T>();
            t.CopyPropertiesFrom(source);
            return t;
        }
        #endregion

        #region AsXml
        /// <summary>
        /// Converte o objeto para uma string do tipo XML
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static string AsXml(this Object instance)
        {
            // XmlSerializer needs the runtime type to be public with a parameterless constructor.
            using (var memStream = new MemoryStream())
            {
                var s = new XmlSerializer(instance.GetType());
                s.Serialize(memStream, instance);
                // Serialize leaves the position at the end, so the stream must be rewound before
                // the bytes are read back.
                memStream.Position = 0;
                // The length is cast to int, so the serialized output must stay under 2 GB.
                byte[] buffer = new byte[(int)memStream.Length];
                memStream.Read(buffer, 0, (int)memStream.Length);
                return System.Text.Encoding.UTF8.GetString(buffer, 0, (int)(memStream.Length));
            }
        }
        #endregion

        #region AsJson
        /// <summary>
        /// Converte o objeto para uma string do tipo Json
        /// </summary>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static string AsJson(this object instance)
        {
            //Retirada de tag para reduzir o tamanho da mensagem
            return Newtonsoft.Json.JsonConvert.SerializeObject(
                instance,
                Newtonsoft.Json.Formatting.None,
                new Newtonsoft.Json.JsonSerializerSettings { DateTimeZoneHandling = Newtonsoft.Json.DateTimeZoneHandling.Unspecified });
        }
        #endregion

        #region FromJson
        /// <summary>
        /// Converte o objeto em formato Json em uma instância do objeto
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="jsonText"></param>
        /// <returns></returns>
        public static object FromJson(this object instance, string jsonText)
        {
            // Replace makes Json.NET create new collections and objects instead of adding to the
            // ones the constructor created, so initialised lists don't end up with duplicates.
            Newtonsoft.Json.JsonSerializerSettings configuration = new Newtonsoft.Json.JsonSerializerSettings()
            {
                ObjectCreationHandling = Newtonsoft.Json.ObjectCreationHandling.Replace
            };

            // Only the instance's runtime type is used. The instance itself is not changed and the
            // result is a new object.
            object item = Convert.ChangeType(Newtonsoft.Json.JsonConvert.DeserializeObject(jsonText, instance.GetType(), configuration), instance.GetType());
            return item;
        }
        #endregion

        #region CopyPropertiesFrom
        /// <summary>
        /// Copia as propriedades entre os objetos, somente se as PROPRIEDADES da origem possuirem as mesmas em destino
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static object CopyPropertiesFrom(this object instance, object source)
        {
            // With copyReferences false, a property is skipped when its first custom attribute's
            // type name starts with "One2".
            return instance.CopyPropertiesFrom(source, false);
        }

        /// <summary>
        /// Copia as propriedades entre os objetos, somente se as PROPRIEDADES da origem possuirem as mesmas em destino
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="source"></param>
        /// <param name="copyReferences"></param>
        /// <returns></returns>
        public static object CopyPropertiesFrom(this object instance, object source, bool copyReferences)
        {
            // Source properties are matched by name only. If the source has several properties
            // with one name, the first found is used.
            var sourceProperties = source.GetType().GetRuntimeProperties().ToLookup(p => p.Name, p => p);
            //Copia As propriedades que não forem noldes
            var properties = instance.GetType().GetRuntimeProperties().Where(it => it.CanWrite & sourceProperties.Contains(it.Name)
                                                                      && (it.GetCustomAttributes().Count() == 0 || !it.GetCustomAttributes().First().GetType().Name.StartsWith(("One2"))
                                                                      | copyReferences)
                                                                      && it.CanWrite && !typeof(IList).GetTypeInfo().IsAssignableFrom(it.PropertyType.GetTypeInfo())
                                                                      && !instance.GetType().GetRuntimeProperty(it.Name).PropertyType.GetTypeInfo().IsInterface);

            // First pass: writable properties that are neither IList nor interface-typed. Only the
            // first custom attribute is checked for the "One2" prefix, and copyReferences true
            // includes these properties anyway.
            foreach (PropertyInfo property in properties)
            {
                // Enums are copied through their text form, so a source enum, a name or a number
                // that Enum.Parse accepts all work. A null source value is skipped.
                if (property.PropertyType.GetTypeInfo().IsEnum)
                {
                    if (source.GetPropertyValue(property.Name) != null)
                        instance.SetPropertyValue(property.Name, Enum.Parse(property.PropertyType, source.GetPropertyValue(property.Name).ToString()));
                }
                else
                {
                    // When the types differ, the value goes through Convert.ChangeType to the
                    // target's underlying type. For example, a string "12" copied into an int?
                    // property becomes 12, and null stays null. Values of the same type are
                    // assigned directly, so reference types are shared, not cloned.
                    if (property.PropertyType != sourceProperties[property.Name].First().PropertyType)
                    {
                        Type targetType = property.PropertyType;
                        Type u = Nullable.GetUnderlyingType(targetType);
                        Type valueType = (Nullable.GetUnderlyingType(property.PropertyType) ?? u) ?? targetType;
                        targetType = valueType;

                        instance.SetPropertyValue(property.Name, source.GetPropertyValue(property.Name) == null ? null : Convert.ChangeType(source.GetPropertyValue(property.Name), targetType));
                    }
                    else
                    {
                        instance.SetPropertyValue(property.Name, source.GetPropertyValue(property.Name));
                    }
                }
            }

            properties = instance.GetType().GetRuntimeProperties().Where(it => it.CanWrite && sourceProperties.Contains(it.Name)
                                                                     && (it.GetCustomAttributes().Count() == 0 || !it.GetCustomAttributes().First().GetType().Name.StartsWith(("One2"))
                                                                     | copyReferences) && (typeof(IList).GetTypeInfo().IsAssignableFrom(it.PropertyType.GetTypeInfo())
                                                                     | instance.GetType().GetRuntimeProperty(it.Name).PropertyType.GetTypeInfo().IsInterface));

            // Second pass: IList and interface-typed properties are rebuilt element by element, so
            // the target never shares the source's list.
            foreach (PropertyInfo property in properties)
            {
                // An interface-typed property gets a List<> with the interface's generic
                // arguments. For example, IList<Item> becomes List<Item>.
                var listtype = property.PropertyType.GetTypeInfo().IsInterface ? typeof(List<>).MakeGenericType(property.PropertyType.GenericTypeArguments) : property.PropertyType;
                object list = Activator.CreateInstance(listtype);

                // When the source value is null or not an IList, the target property is left
                // untouched.
                if (source.GetPropertyValue(sourceProperties[property.Name].First().Name) is IList)
                {
                    IList sourceList = source.GetPropertyValue(sourceProperties[property.Name].First().Name) as IList;

                    // A concrete list is assigned before the loop and filled in place. An
                    // interface-typed one is filled locally and assigned after the loop.
                    if (property.CanWrite && !property.PropertyType.GetTypeInfo().IsInterface)
                    {
                        instance.SetPropertyValue(property.Name, list);
                    }

                    for (int i = 0; i < sourceList.Count; i++)
                    {
                        object t = null;

                        // The element type comes from the new list's first generic argument, so
                        // the list type must be generic. Value types and strings are added as they
                        // are.
                        if (list.GetType().GenericTypeArguments[0].GetTypeInfo().IsValueType || list.GetType().GenericTypeArguments[0] == typeof(string))
                        {
                            t = sourceList[i];
                        }
                        else
                        {
                            // When an element type can't be created this way, t stays null and
                            // that element is skipped.
                            try
                            {
                                t = Activator.CreateInstance(list.GetType().GenericTypeArguments[0]);
                            }
                            catch { }
                        }

                        if (t != null)
                        {
                            // Elements are copied with the two-argument overload, so
                            // copyReferences is false for them even when the outer call passed
                            // true.
                            t.CopyPropertiesFrom(sourceList[i]);

                            if (!property.PropertyType.GetTypeInfo().IsInterface)
                            {
                                // Add is found by name on the property's type, and the first
                                // method named Add is used whatever its overload.
                                property.PropertyType.GetRuntimeMethods().Where(it => it.Name == "Add").FirstOrDefault().Invoke(instance.GetPropertyValue(property.Name), new object[] { t });
                            }
                            else
                            {
                                list.GetType().GetRuntimeMethods().Where(it => it.Name == "Add").FirstOrDefault().Invoke(list, new object[] { t });
                            }
                        }
                    }

                    if (property.CanWrite && property.PropertyType.GetTypeInfo().IsInterface)
                    {
                        instance.SetPropertyValue(property.Name, list);
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Carregar um novo objeto a partir de um xml TEF
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="source"></param>
        /// <returns></returns>
        public static T CopyPropertiesFrom<T>(this object type, XDocument xml, System.Globalization.CultureInfo culture = null)
        {
            // Conversion uses the invariant culture by default, so a value like "1.5" parses the
            // same on every machine.
            if (culture == null)
                culture = System.Globalization.CultureInfo.InvariantCulture;

            // Only properties with an EntityAttribute whose AttributeName is not blank are loaded.
            // AttributeName names the element or attribute, and NodeName names the parent element
            // it must sit under.
            foreach (var Propriedade in type.GetType().GetRuntimeProperties().Where(it => it.CustomAttributes
                                                            .FirstOrDefault(ca => ca.AttributeType == typeof(EntityAttribute)) != null
                                                            && !string.IsNullOrWhiteSpace(it.GetCustomAttribute<EntityAttribute>().AttributeName)))
            {
                EntityAttribute attribute = Propriedade.GetCustomAttribute<EntityAttribute>();

                IEnumerable<XElement> child = GetNode(xml.Elements(), attribute.AttributeName, attribute.NodeName);

                if (!attribute.IsList)
                {
                    string value;
                    // A matching element comes first. Next is an attribute with that name on the
                    // root element. Failing both, a default is used: "0" for int and decimal,
                    // DateTime.MinValue as text, otherwise an empty string. Trailing whitespace is
                    // trimmed.
                    if (child.Count() != 0)
                    {
                        value = child.First().Value.TrimEnd();
                    }
                    else
                    {
                        if (xml.Elements().Attributes(attribute.AttributeName).FirstOrDefault() == null)
                            if (Propriedade.PropertyType.InList(typeof(decimal), typeof(int)))
                                value = "0";
                            else if (Propriedade.PropertyType == typeof(DateTime))
                                value = DateTime.MinValue.ToString();
                            else
                                value = String.Empty;
                        else
                            value = xml.Elements().Attributes(attribute.AttributeName).FirstOrDefault().Value.TrimEnd();
                    }


                    // The property type must be one that Convert.ChangeType can target from a
                    // string.
                    type.SetPropertyValue(Propriedade.Name, string.IsNullOrEmpty(value) && Propriedade.PropertyType.GetTypeInfo().IsValueType ? Activator.CreateInstance(Propriedade.PropertyType) : Convert.ChangeType(value, Propriedade.PropertyType, culture));
                }
                else
                {
                    // List properties must be generic, and their element type needs a
                    // parameterless constructor. Each matching element is wrapped in its own
                    // XDocument and loaded recursively into a new item, in document order.
                    Type lista = Propriedade.PropertyType.GenericTypeArguments[0];
                    var iLista = Activator.CreateInstance(typeof(List<>).MakeGenericType(lista)) as IList;

                    foreach (XElement item in child)
                    {
                        object target = Activator.CreateInstance(lista);

                        target.CopyPropertiesFrom<object>(new XDocument(item), culture);
                        iLista.Add(target);
                    }

                    // The property always gets a new List<>, so with no matching elements it ends
                    // up empty rather than null.
                    type.SetPropertyValue(Propriedade.Name, iLista);
                }
            }

            // The same instance is returned, cast to T, so T must be compatible with its runtime
            // type.
            return (T)type;
        }

        /// <summary>
        /// Retornar nós do XML Por Nome e Parent para criação de listas do TEF
        /// </summary>
        /// <param name="source"></param>
        /// <param name="attributeName"></param>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        static private IEnumerable<XElement> GetNode(IEnumerable<XElement> source, string attributeName, string nodeName)
        {
            // Names are compared by local name, so namespaces are ignored. The search starts at
            // the children of source, so the source elements themselves are never matched.
            foreach (var childNode in source.Elements())
            {
                if (childNode.Name.LocalName == attributeName && childNode.Parent.Name.LocalName == nodeName)
                {
                    yield return childNode;
                }

                // The search continues below the current child, whether or not it matched, so
                // nested matches are returned too.
                foreach (var match in GetNode(new[] { childNode }, attributeName, nodeName))
                {
                    yield return match;
                }
            }
        }

        #endregion

    }
}
