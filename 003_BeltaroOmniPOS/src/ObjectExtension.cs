using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Beltaro.OmniPOS {
	
	public static class ObjectExtension {
		
		#region Get/Set field Values

		/// <summary>
		/// Get Field Value from a Class
		/// </summary>
		/// <param name="source">Class Object to be used to get Value</param>
		/// <param name="fieldName">Field Name</param>
		/// <returns></returns>
		public static object GetFieldValue ( this object source , string fieldName ) {
			// DeclaredFields holds only fields declared on the runtime type itself, private ones
			// included, and not inherited ones. First throws when no field has that name.
			return source.GetType().GetTypeInfo().DeclaredFields.Where(it => it.Name == fieldName).First().GetValue(source);
		}

		/// <summary>
		/// Set Field Value of a Class
		/// </summary>
		/// <param name="source">Class Object to be used to set Value</param>
		/// <param name="fieldName">Field Name</param>
		/// <param name="value">Field Value</param>
		public static void SetFieldValue ( this object source , string fieldName , object value ) {
			// This follows the same lookup as GetFieldValue, so an unknown or inherited field name
			// throws.
			source.GetType().GetTypeInfo().DeclaredFields.Where(it => it.Name == fieldName).First().SetValue(source , value);
		}

		#endregion

		#region Get/Set Property Values

		/// <summary>
		/// Get Property Value from a Class
		/// </summary>
		/// <param name="source">Class Object to be used to get Value</param>
		/// <param name="propertyName">Property Name</param>
		/// <returns></returns>
		public static object GetPropertyValue ( this object source , string propertyName ) {
			if( source == null )
				return null;
			// A null result does not distinguish a missing property from a property whose value is
			// null.
			if( source.GetType().GetRuntimeProperty(propertyName) == null )
				return null;
			return source.GetType().GetRuntimeProperty(propertyName).GetValue(source , null);
		}

		/// <summary>
		/// Get Property Value from a Class as String
		/// </summary>
		/// <param name="source">Object to get list from.</param>
		/// <param name="propertyName">Property Name</param>
		/// <returns></returns>
		public static string GetPropertyValueAsString ( this object source , string propertyName ) {
			var value = source.GetPropertyValue(propertyName);
			if ( value == null )
				return "";
			return value.ToString();
		}

		/// <summary>
		/// Set Property Value of a Class
		/// </summary>
		/// <param name="source">Class Object to be used to set Value</param>
		/// <param name="propertyName">Property Name</param>
		/// <param name="value">Field Value</param>
		public static void SetPropertyValue ( this object source , string propertyName , object value ) {

			if( source == null )
				return;
			PropertyInfo property = source.GetType().GetRuntimeProperty(propertyName);
			// An unknown property name is ignored silently.
			if ( property == null )
				return;
			
			property.SetValue(source, value, null );
		}

		#endregion

		#region Empty or Default values

		/// <summary>
		/// Determina se um objeto é nulo ou uma string vazia.
		/// </summary>
		/// <param name="instance">Objeto</param>
		/// <returns></returns>
		public static bool IsNullOrEmpty ( this object instance ) {
			if ( instance == null )
				return true;
			var result = false;
				// The switch uses the runtime type name, so a boxed int? arrives as Int32. Types
				// not listed, collections included, are never treated as empty.
				switch ( instance.GetType().Name.ToLower() ) {
					case "string": 
						result = string.IsNullOrEmpty((string)instance);
						break;
					case "char": 
						// A space counts as empty for char, but '\0' does not.
						result = ((char?)instance) == null || ((char?)instance) == ' ';
						break;
					case "byte":
						result = ((byte?)instance) == null || ((byte?)instance) == 0;
						break;
					case "int16":
						result = ((short?)instance) == null || ((short?)instance) == 0;
						break;
					case "int32":
						result = ((int?)instance) == null || ((int?)instance) == 0;
						break;
					case "int64":
						result = ((long?)instance) == null || ((long?)instance) == 0;
						break;
					case "sbyte":
						result = ((sbyte?)instance) == null || ((sbyte?)instance) == 0;
						break;
					case "uint16":
						result = ((ushort?)instance) == null || ((ushort?)instance) == 0;
						break;
					case "uint32":
						result = ((uint?)instance) == null || ((uint?)instance) == 0;
						break;
					case "uint64":
						result = ((ulong?)instance) == null || ((ulong?)instance) == 0;
						break;
					case "single":
						result = ((float?)instance) == null || ((float?)instance) == 0;
						break;
					case "double":
						result = ((double?)instance) == null || ((double?)instance) == 0;
						break;
					case "decimal":
						result = ((decimal?)instance) == null || ((decimal?)instance) == 0;
						break;
					case "datetime":
						result = ((DateTime?)instance) == null || ((DateTime?)instance) == default(DateTime);
						break;
					case "guid":
						result =  ((Guid?)instance) == null || ((Guid?)instance) == Guid.Empty;
						break;
					case "bool":
						result = ((bool?)instance) == null || !(bool)instance;
						break;
					case "boolean":
						result = ((bool?)instance) == null || !(bool)instance;
						break;
					default:
						result = false;
						break;
			}
			return result;
		}

		/// <summary>
		/// The same test with the type named, as in value.IsNullOrEmpty&lt;byte?&gt;().
		/// </summary>
		public static bool IsNullOrEmpty<T> ( this T instance ) {
			return ((object)instance).IsNullOrEmpty();
		}

		#endregion

		#region Import/Export Object with XML and JSON

		/// <summary>
		/// Exporta um objeto para o formato XML
		/// </summary>
		/// <param name="instance">Objeto a ser exportado</param>
		/// <returns>Texto no formato XML</returns>
		public static string AsXml ( this Object instance ) {
			using (var stream = new MemoryStream()) {
					var serializer = new XmlSerializer(instance.GetType());
					serializer.Serialize(stream, instance);
					stream.Position = 0;
					var buffer = new byte [stream.Length];
					stream.Read(buffer , 0 , (int)stream.Length);
					return Encoding.UTF8.GetString(buffer, 0, (int)stream.Length);
			}
		}

		/// <summary>
		/// Exporta um objeto para o formato XML
		/// </summary>
		/// <param name="instance">Objeto a ser exportado</param>
		/// <returns>Texto no formato XML</returns>
		public static string AsXml ( this object instance , bool withEnconding) {
			var settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.OmitXmlDeclaration = false;
			settings.Encoding = Encoding.UTF8;
			// The single empty qualified name stops the serializer from writing xsi and xsd
			// declarations on the root.
			XmlSerializerNamespaces ns = new XmlSerializerNamespaces(new [] { XmlQualifiedName.Empty });
			using( var stream = new MemoryStream() ) {
				using ( var writer = XmlWriter.Create(stream, settings) ) {
					var serializer = new XmlSerializer(instance.GetType());
					serializer.Serialize(writer, instance, ns);
					// The writer is flushed first so its buffered output is in the stream before
					// it is read back.
					writer.Flush();
					stream.Position = 0;
					var buffer = new byte [stream.Length];
					stream.Read(buffer , 0 , (int)stream.Length);
					return Encoding.UTF8.GetString(buffer, 0, (int)stream.Length);
				}
			}
		}

		/// <summary>
		/// Exporta um objeto para o formato Json
		/// </summary>
		/// <param name="instance">Objeto a ser exportado</param>
		/// <returns>Texto no formato Json</returns>
		public static string AsJson ( this Object instance ) {
			// DateTime values are written as UTC.
			return JsonConvert.SerializeObject(instance, Newtonsoft.Json.Formatting.None , new JsonSerializerSettings{ DateTimeZoneHandling = DateTimeZoneHandling.Utc});
		}

		/// <summary>
		/// Recupera os dados no formato Json
		/// </summary>
		/// <param name="jsonText">Texto Json</param>
		/// <returns></returns>
		public static object FromJson(this object instance, string jsonText) {
			// The instance only supplies the type; a new object is returned and the instance is
			// left unchanged. Replace builds nested objects and collections fresh rather than
			// merging them.
			JsonSerializerSettings settings = new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace };
			return Convert.ChangeType(JsonConvert.DeserializeObject(jsonText, instance.GetType(), settings), instance.GetType());
		}

		/// <summary>
		/// Recupera as propriedades no formato Json
		/// </summary>
		/// <param name="jsonText">Texto Json</param>
		/// <returns></returns>
		public static void LoadPropertiesFromJson(this object instance, string jsonText) {
			// Null or empty text leaves the instance as it is.
			if (string.IsNullOrEmpty(jsonText))
				return;
			var parsedInstance = Convert.ChangeType(JsonConvert.DeserializeObject(jsonText, instance.GetType()), instance.GetType());
			CopyPropertiesFrom(instance, parsedInstance);
		}

		#endregion

		#region Json Transformations

		/// <summary>
		/// Retira as propriedades específicas de um texto no formato Json
		/// </summary>
		/// <param name="jsonText">Texto Json</param>
		/// <returns></returns>
		public static JToken RemoveFields(this JToken token, string[] fields) {
			JContainer container = token as JContainer;
			if ( container == null )
				return token;

			// Matches are collected first and removed after the loop, since removing while
			// Children() is being enumerated would change the collection.
			var removeList = new List<JToken>();
			foreach ( JToken el in container.Children() ) {
				var p = el as JProperty;
				if ( p != null && fields.Contains(p.Name) )
					removeList.Add(el);
				// Every child is searched, so names are removed at any depth.
				el.RemoveFields(fields);
			}
			foreach ( JToken el in removeList )
				el.Remove();
			return token;
		}


		#endregion

		#region Copy To/From Objects, Dataset, List

		public static T Clone<T>(this Object instance) {
			if( instance == null )
				return (T)instance;
			// The copy goes through JSON, so it carries only what Json.NET serializes, with dates
			// as UTC.
			return (T)(((object)BeltaroActivator.CreateInstance<T>()).FromJson(instance.AsJson()));
		}

		public static IList<T> Clone<T>(this IList<T> source) {
			// The result has the source's runtime type, which needs a parameterless constructor. T
			// needs one as well.
			var result = Activator.CreateInstance(source.GetType()) as IList<T>;
			foreach ( var item in source ) {
				T newItem = Activator.CreateInstance<T>();
				newItem.CopyPropertiesFrom(item);
				result.Add(newItem);
			}
			return result;
		}

		public static IList<T> AsType<T>( this IEnumerable source) {
			// When the source's runtime type does not implement IList<T> for the target T, a List<T>
			// is used.
			var result = Activator.CreateInstance(source.GetType()) as IList<T> ?? new List<T>();
			foreach ( var item in source ) {
				T newItem = Activator.CreateInstance<T>();
				newItem.CopyPropertiesFrom(item);
				result.Add(newItem);
			}
			return result;
		}

		public static T AsType<T>( this object source ) {
			T newItem = Activator.CreateInstance<T>();
			newItem.CopyPropertiesFrom(source);
			return newItem;
		}

		/// <summary>
		/// Copia propriedades do objeto source para o objeto chamador que as possua com mesmo nome.
		/// (NOTA: Para funcionar o código foi mosntrar os usos, e declarar publico no Origem, na
		/// na pior das hipoteses declara ele internal e cria "[assembly: InternalsVisibleTo("Nome_do_Assembly_Destino")]
		/// dentro do Source) (Nome do Assebmly está em Projetos, Propriedades, Propriedades)
		/// </summary>
		/// <param name="instance">Objeto Destino</param>
		/// <param name="source">Objeto Origem</param>
		/// <returns>Objeto Destino Modificado</returns>
		public static object CopyPropertiesFrom(this object instance, object source) {
			return instance.CopyPropertiesFrom(source, false);
		}

		/// <summary>
		/// Copia propriedades do objeto source para o objeto chamador que as possua com mesmo nome.
		/// (NOTA: Para funcionar o código foi mosntrar os usos, e declarar publico no Origem, na
		/// na pior das hipoteses declara ele internal e cria "[assembly: InternalsVisibleTo("Nome_do_Assembly_Destino")]
		/// dentro do Source) (Nome do Assebmly está em Projetos, Propriedades, Propriedades)
		/// </summary>
		/// <param name="instance">Objeto Destino</param>
		/// <param name="copyReferences">Copia do detalhe</param>
		/// <param name="source">Objeto Origem</param>
		/// <returns>Objeto Destino Modificado</returns>
		public static object CopyPropertiesFrom(this object instance, object source, bool copyReferences) {
			// The lookup takes properties by name. When the source has several with one name, e.g.
			// one hidden with new, the first is used.
			var propertiesFrom = source.GetType().GetRuntimeProperties().ToLookup(p => p.Name, p => p);

			// A property is copied in this pass only if it is writable, is not an IList and is not
			// interface-typed. It must also have no attributes, or a first attribute whose type
			// name does not start with "one2", or copyReferences must be set. Only the first
			// attribute is tested.
			var lstProps = instance.GetType().GetRuntimeProperties().Where(it =>
				propertiesFrom.Contains(it.Name) &&
				(it.CanWrite // Para não escrever propriedade ReadOnly
				&& ((it.GetCustomAttributes().Count() == 0 // Pega Primitivos
				|| it.GetCustomAttributes().First().GetType().Name.Left(4).ToLower() != "one2" // Pega tudo diferente de One2Many
				|| copyReferences) //One2Many
				&& !typeof(IList).GetTypeInfo().IsAssignableFrom(it.PropertyType.GetTypeInfo()) //Pega tudo diferente de IList
				&& instance.GetType().GetRuntimeProperty(it.Name) != null
				&& !instance.GetType().GetRuntimeProperty(it.Name).PropertyType.GetTypeInfo().IsInterface))); //Pega tudo diferente de interface

			foreach ( var prop in lstProps ) {
				// Enums go through ToString and Enum.Parse, so the source may be a string or
				// another enum with the same member names. A null source value is skipped.
				if( prop.PropertyType.GetTypeInfo().IsEnum ) {
					if ( source.GetPropertyValue(prop.Name) != null )
						instance.SetPropertyValue(prop.Name, Enum.Parse(prop.PropertyType, source.GetPropertyValue(prop.Name).ToString()));
				}
				else {
					// When the types differ, the value is converted to the target's underlying
					// type, so an int source fills a long? target as a long. A null source value
					// stays null.
					if ( prop.PropertyType != propertiesFrom[prop.Name].First().PropertyType ) {
						Type underType = prop.PropertyType;
						Type underlying = Nullable.GetUnderlyingType(prop.PropertyType);
						Type nullUnderlyingType = Nullable.GetUnderlyingType(prop.PropertyType)
						                          ?? underlying;
						underType = nullUnderlyingType ?? underType;
						instance.SetPropertyValue(prop.Name , source.GetPropertyValue(prop.Name) == null ? null : Convert.ChangeType(source.GetPropertyValue(prop.Name), underType));											
					}
					else
						instance.SetPropertyValue(prop.Name , source.GetPropertyValue(prop.Name));					
				}
			}

			// This second pass handles what the first pass skipped: IList and interface-typed
			// properties under the same writability and attribute rules.
			var lstLists = instance.GetType().GetRuntimeProperties().Where(it =>
				propertiesFrom.Contains(it.Name) &&
				(it.CanWrite // Para não escrever propriedade ReadOnly
				&& ((it.GetCustomAttributes().Count() == 0 // Pega Primitivos
				|| it.GetCustomAttributes().First().GetType().Name.Left(4).ToLower() != "one2" // Pega tudo diferente de One2Many
				|| copyReferences) // Com copyReferences ele pega entidade e copia propriedade a propriedade
				&& (typeof(IList).GetTypeInfo().IsAssignableFrom(it.PropertyType.GetTypeInfo()) //Pega IList
				|| instance.GetType().GetRuntimeProperty(it.Name) != null
				&& instance.GetType().GetRuntimeProperty(it.Name).PropertyType.GetTypeInfo().IsInterface)))); //ou interface

			foreach ( var propList in lstLists ) {
				object newInstance;
				try {
					// For an interface-typed property a List<> of its generic arguments is built
					// instead, e.g. IList<Item> becomes List<Item>. If construction throws, the
					// property is skipped.
					newInstance = BeltaroActivator.CreateInstance(!propList.PropertyType.GetTypeInfo().IsInterface ? propList.PropertyType : typeof(List<>).MakeGenericType(propList.PropertyType.GenericTypeArguments));
				} catch ( Exception ) {
					// A entidade tipada não foi construida ainda pela aplicação
					continue;
				}
				// When the source list is null, the target property keeps its current value.
				var sourceLists = source.GetPropertyValue(propertiesFrom[propList.Name].First().Name ) as IList;
				if ( sourceLists != null ) {
					// A concrete list is assigned before filling and its items are added through
					// the property getter. An interface-typed property gets the local list only
					// after filling, at the end of the loop.
					if ( propList.CanWrite & !propList.PropertyType.GetTypeInfo().IsInterface )
						instance.SetPropertyValue(propList.Name, newInstance);
					for ( var i = 0; i < sourceLists.Count ; i++ ) {
						object instanceClass = null;
						// Elements that are primitive or string are taken as they are. Any other
						// element is built fresh, and an element whose construction fails is left
						// out.
						if ( newInstance.GetType().GenericTypeArguments[0].GetTypeInfo().IsPrimitive || newInstance.GetType().GenericTypeArguments[0] == typeof(string)) 
							instanceClass = sourceLists[i];
						else {
							try {
								instanceClass = BeltaroActivator.CreateInstance(newInstance.GetType().GenericTypeArguments[0]); 
							} 
							catch { 
							}
						}
						if( instanceClass != null) {
							// Nested elements are always copied with copyReferences set, so "one2"
							// properties inside list items are copied too.
							instanceClass.CopyPropertiesFrom(sourceLists[i] , true);
							if ( !propList.PropertyType.GetTypeInfo().IsInterface )
								propList.PropertyType.GetRuntimeMethods().Where(it => it.Name == "Add").FirstOrDefault().Invoke(instance.GetPropertyValue(propList.Name) , new [] { instanceClass});
							else
								newInstance.GetType().GetRuntimeMethods().Where(it => it.Name == "Add").FirstOrDefault().Invoke(newInstance , new [] { instanceClass});
						}
					}
					if ( propList.CanWrite && propList.PropertyType.GetTypeInfo().IsInterface )
						instance.SetPropertyValue(propList.Name, newInstance);
				}
			}

			return instance;
		}

		public static T CopyPropertiesFrom<T>(this object type, XDocument xml, CultureInfo culture = null) {

			culture = culture ?? CultureInfo.InvariantCulture;

			// Only properties carrying an EntityAttribute with a non-blank AttributeName are
			// filled.
			var properties = type.GetType().GetRuntimeProperties().Where(it => it.CustomAttributes.FirstOrDefault(ca => ca.AttributeType == typeof(EntityAttribute)) != null && !string.IsNullOrWhiteSpace(it.GetCustomAttribute<EntityAttribute>().AttributeName));

			foreach ( var prop in properties ) {
				var atribute = prop.GetCustomAttribute<EntityAttribute>();
				var result = GetNode(xml.Elements(), atribute.AttributeName , atribute.NodeName);

				if ( !atribute.IsList ) {
					// The value comes from the first matching element's text, trimmed at the end.
					// Failing that it comes from an attribute of a top-level element. Failing both
					// it is "0" for decimal or int, DateTime.MinValue.ToString() for DateTime, and
					// "" otherwise. The result is converted with the given culture; an empty value gives
					// any other value type (or a nullable) its default.
					var value = result.Count() != 0 ? result.First().Value.TrimEnd() : (xml.Elements().Attributes(atribute.AttributeName).FirstOrDefault() == null ? (prop.PropertyType.InList(typeof(decimal) , typeof(int)) ? "0" : (prop.PropertyType == typeof(DateTime) ? DateTime.MinValue.ToString() : "")) : xml.Elements().Attributes(atribute.AttributeName).FirstOrDefault().Value.TrimEnd());
					type.SetPropertyValue(prop.Name , value == "" && prop.PropertyType.GetTypeInfo().IsValueType ? Activator.CreateInstance(prop.PropertyType) : Convert.ChangeType(value , prop.PropertyType , culture));
				}
				else {
					// The element type is the first generic argument. Each matched element is
					// wrapped in its own XDocument and filled recursively, and the property
					// receives a new List<>.
					var lstType = prop.PropertyType.GenericTypeArguments[0];
					var newList = Activator.CreateInstance(typeof(List<>).MakeGenericType(new [] { lstType })) as IList;


					foreach ( var item in result ) {
						var newType = Activator.CreateInstance(lstType);
						newType.CopyPropertiesFrom<object>(new XDocument(new object [] { item }) , culture);

						newList.Add(newType);
					}
					type.SetPropertyValue(prop.Name , newList);
				}
			}
			return (T)type;
		}

		private static IEnumerable<XElement> GetNode(IEnumerable<XElement> source , string attributeName , string nodeName) {
			foreach ( var childNode in source.Elements() ) {
				// An element matches only when both its local name and its parent's local name
				// agree, so namespaces are ignored.
				if ( childNode.Name.LocalName == attributeName && childNode.Parent.Name.LocalName == nodeName )
					yield return childNode;

				foreach ( var childElement in GetNode(new [] { childNode }, attributeName , nodeName) ) {
					yield return childElement; // Recursion here
				}
			}
		}

		#endregion

		#region Sort List

		public static IEnumerable<T> Sort<T>(this IEnumerable<T> source, string sortBy, int sortDirection, bool isSummarization = false ) {
			var parameter = System.Linq.Expressions.Expression.Parameter(typeof(T), "item");
			// The key is boxed to object so value-type properties fit Func<T, object>. sortBy must
			// name a property of T, or Expression.Property throws.
			System.Linq.Expressions.Expression<Func<T, object>> orderByExpr = System.Linq.Expressions.Expression.Lambda<Func<T, object>>(System.Linq.Expressions.Expression.Convert(System.Linq.Expressions.Expression.Property(parameter, sortBy), typeof(object)), new [] { parameter });

			if ( isSummarization ) {
				// With isSummarization the last item, e.g. a totals row, stays last whatever the
				// order. An empty source makes Last throw.
				var summarization = source.Last();

				var result = source.ToList();
				result.Remove(summarization);

				// 0 sorts ascending and any other value sorts descending.
				if ( sortDirection == 0 ) 
					result = result.AsQueryable().OrderBy(orderByExpr).ToList();
				else 
					result = result.AsQueryable().OrderByDescending(orderByExpr).ToList();

				result.Add(summarization);
				return result;
			}
			return sortDirection == 0 ? source.AsQueryable().OrderBy(orderByExpr) : source.AsQueryable().OrderByDescending(orderByExpr);
		}

		#endregion
	}
}
