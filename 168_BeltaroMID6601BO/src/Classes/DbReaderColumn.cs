/*
 * Builds database column names for a class type T by joining the type's simple name, an underscore
 * and a suffix. Per-type prefixes and id column names are cached in static dictionaries guarded by
 * one shared lock. NameFrom adds a suffix, given directly or taken from a property expression, to
 * the cached prefix; IdNameFrom adds "Id".
 */
using Beltaro.Framework;
namespace Beltaro.MID6601.BO.Classes
{
  internal class DbReaderColumn
    {
      #region Members

          /// <summary>
          /// Guards both caches; IdNameFrom re-enters it through PrefixNameFrom, which works
          /// because a C# lock is reentrant on the same thread.
          /// </summary>
          private static System.Object _locker = new System.Object();

          private static System.Collections.Generic.IDictionary<System.Type, string> _values = new System.Collections.Generic.Dictionary<System.Type, string>();

          private static System.Collections.Generic.IDictionary<System.Type, string> _columnNames = new System.Collections.Generic.Dictionary<System.Type, string>();
          #endregion Members

          #region Methods

          public static string NameFrom<T>(string suffixName)
              where T: class
            {
              // A null or empty suffix yields just the prefix, for example "Order_".
              if(string.IsNullOrEmpty(suffixName))
                {
                  suffixName = string.Empty;
                }

              return string.Format("{0}{1}", PrefixNameFrom<T>(), suffixName);
            }
              public static string NameFrom<T>(System.Linq.Expressions.Expression<System.Func<T, object>> property)
              where T: class
            {
              string suffixName = Util.GetPropertyName<T>(property);
              return NameFrom<T>(suffixName);
            }
            public static string PrefixNameFrom<T>()
              where T: class
            {
              string value;
              System.Type valueType;

              lock(_locker)
              {
                valueType = typeof(T);

                if(_values.TryGetValue(typeof(T), out value) == false)
                  {
                    // Type.Name omits the namespace, so same-named types in different namespaces
                    // share a prefix.
                    value = string.Format("{0}_", valueType.Name);
                    _values.Add(valueType, value);
                  }

                return value;
              }
            }
            public static string IdNameFrom<T>()
              where T: class
            {
              string prefixName;
              string value;
              System.Type valueType;

              lock(_locker)
              {
                prefixName = PrefixNameFrom<T>();

                valueType = typeof(T);
                if(_columnNames.TryGetValue(typeof(T), out value) == false)
                  {
                    // For a type named Order this gives "Order_Id".
                    value = string.Format("{0}Id", prefixName);
                    _columnNames.Add(valueType, value);
                  }

                return value;
              }
            }
              #endregion Methods
    }
}
