using System;
using System.Linq.Expressions;

namespace Beltaro.MID6601.BO.Classes.Integracao
{
    /// <summary>
    /// Checks of a payload object's member in the form the integration validators call them
    /// (obj.ValidateStringProperty(x => x.Member, ...)): a missing required text or a text out of its length
    /// range, and a date outside the range the database takes, refused through DomainExceptionHelper.
    /// specialChars marks a text that may hold special characters (an e-mail): nothing here strips them.
    /// </summary>
    public static class IntegracaoValidationExtensions
    {
        public static void ValidateStringProperty<T>(this T obj, Expression<Func<T, string>> property, int? minimumLength = null,
            int? maximumLength = null, bool required = false, bool alsoSheckForOnlyWhiteSpaces = false, bool specialChars = false)
        {
            if (obj == null)
            {
                return;
            }

            var value = property.Compile()(obj);
            var member = Boxed(property);
            bool empty = alsoSheckForOnlyWhiteSpaces ? string.IsNullOrWhiteSpace(value) : string.IsNullOrEmpty(value);
            if (empty)
            {
                if (required)
                {
                    DomainExceptionHelper.ThrowAsRequiredValueException(member);
                }

                return;
            }

            if (minimumLength.HasValue && value.Length < minimumLength.Value)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException(member, string.Format("Mínimo de {0} caracteres.", minimumLength.Value));
            }

            if (maximumLength.HasValue && value.Length > maximumLength.Value)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException(member, string.Format("Máximo de {0} caracteres.", maximumLength.Value));
            }
        }

        public static void ValidateDateTimedProperty<T>(this T obj, Expression<Func<T, DateTime>> property)
        {
            Util.ValidateDateTimedProperty(obj, property);
        }

        public static void ValidateDateTimedProperty<T>(this T obj, Expression<Func<T, DateTime?>> property)
        {
            Util.ValidateDateTimedProperty(obj, property);
        }

        /// <summary>
        /// The form with Util.ValidateStringProperty's arguments, all given (lengths, required, then the value's
        /// fixes: only numbers, no accents, upper case).
        /// </summary>
        public static void ValidateStringProperty<T>(this T obj, Expression<Func<T, string>> property, int? minLength, int? maxLength,
            bool isRequired, bool onlyNumbers, bool removeAccents, bool toUpper)
        {
            Util.ValidateStringProperty(obj, property, minLength, maxLength, isRequired, onlyNumbers, removeAccents, toUpper);
        }

        public static void FixStringPropertyValue<T>(this T obj, Expression<Func<T, string>> property, bool onlyNumbers, bool removeAccents)
        {
            Util.FixStringPropertyValue(obj, property, onlyNumbers, removeAccents);
        }

        private static Expression<Func<T, object>> Boxed<T>(Expression<Func<T, string>> property)
        {
            return Expression.Lambda<Func<T, object>>(property.Body, property.Parameters);
        }
    }
}
