using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace SolsaDex.Tools.Serialization
{
    /// <summary>
    /// Seletor de substitutos do BinarySerializer: um tipo que não é marcado como serializável (ele ou um tipo base)
    /// é gravado e lido pelos seus campos, de modo que qualquer objeto possa ir para o array de bytes.
    /// </summary>
    public class BinarySerializerHelper : ISurrogateSelector, ISerializationSurrogate
    {
        private ISurrogateSelector _next;

        /// <summary>Indica se o objeto (e o seu tipo) é serializável sem substituto.</summary>
        public static bool IsSerializable(object source)
        {
            return source == null || IsSerializableType(source.GetType());
        }

        // The formatter needs the type and every base type marked serializable.
        private static bool IsSerializableType(Type type)
        {
            for (; type != null && type != typeof(object); type = type.BaseType)
                if (!type.IsSerializable)
                    return false;
            return true;
        }

        public void ChainSelector(ISurrogateSelector selector)
        {
            _next = selector;
        }

        public ISurrogateSelector GetNextSelector()
        {
            return _next;
        }

        public ISerializationSurrogate GetSurrogate(Type type, StreamingContext context, out ISurrogateSelector selector)
        {
            if (!IsSerializableType(type) && !type.IsInterface && !typeof(Delegate).IsAssignableFrom(type))
            {
                selector = this;
                return this;
            }
            if (_next != null)
                return _next.GetSurrogate(type, context, out selector);
            selector = null;
            return null;
        }

        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {
            for (var type = obj.GetType(); type != null && type != typeof(object); type = type.BaseType)
                foreach (var field in Fields(type))
                    info.AddValue(type.Name + "+" + field.Name, field.GetValue(obj), field.FieldType);
        }

        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
        {
            for (var type = obj.GetType(); type != null && type != typeof(object); type = type.BaseType)
                foreach (var field in Fields(type))
                    field.SetValue(obj, info.GetValue(type.Name + "+" + field.Name, field.FieldType));
            return obj;
        }

        // Instance fields of the type itself; events' delegates and fields marked NonSerialized stay out.
        private static FieldInfo[] Fields(Type type)
        {
            return Array.FindAll(type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly),
                f => !f.IsNotSerialized && !typeof(Delegate).IsAssignableFrom(f.FieldType));
        }
    }
}
