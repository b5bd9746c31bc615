/*
 * Casts any object to the type argument T and returns it.
 */
namespace Beltaro.MID6601.BO.Classes
{
    public class ConversorReflection<T>
    {
        public static T getEntidade(object objeto)
        {
            return (T)objeto;
        }
    }
}
