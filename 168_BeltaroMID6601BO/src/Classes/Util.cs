using System;
using System.Collections;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;
using System.Text;
using System.Text.RegularExpressions;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Helpers shared by the services and rules of the back office: string and date checks of
    /// incoming data, value clean-up, logging and the change log of saved entities.
    /// </summary>
    public partial class Util
    {
        #region Validação de propriedades

        /// <summary>
        /// Checks a string property: required, minimum and maximum length. A failing value throws
        /// a <see cref="DomainException"/> naming the property. When onlyNumbers, removeAccents or
        /// toUpper is set, the value is first fixed in place.
        /// </summary>
        public static void ValidateStringProperty<T>(T obj, Expression<Func<T, string>> property, int? minLength = null, int? maxLength = null,
            bool isRequired = false, bool onlyNumbers = false, bool removeAccents = false, bool toUpper = false)
        {
            if (obj == null)
                return;

            var propInfo = GetPropertyInfo(property);

            if (onlyNumbers || removeAccents || toUpper)
            {
                FixStringPropertyValue(obj, property, onlyNumbers, removeAccents);
                if (toUpper)
                {
                    var fixedValue = (string)propInfo.GetValue(obj, null);
                    if (fixedValue != null)
                        propInfo.SetValue(obj, fixedValue.ToUpperInvariant(), null);
                }
            }

            var value = (string)propInfo.GetValue(obj, null);

            if (string.IsNullOrWhiteSpace(value))
            {
                if (isRequired)
                    throw new DomainException(string.Format("{0}.{1} não foi informado.", typeof(T).Name, propInfo.Name));
                return;
            }

            if (minLength.HasValue && value.Length < minLength.Value)
                throw new DomainException(string.Format("{0}.{1} deve ter no mínimo {2} caracteres.", typeof(T).Name, propInfo.Name, minLength.Value));

            if (maxLength.HasValue && value.Length > maxLength.Value)
                throw new DomainException(string.Format("{0}.{1} deve ter no máximo {2} caracteres.", typeof(T).Name, propInfo.Name, maxLength.Value));
        }

        /// <summary>
        /// Form of <see cref="ValidateStringProperty{T}(T, Expression{Func{T, string}}, int?, int?, bool, bool, bool, bool)"/>
        /// called with the names max and required.
        /// </summary>
        public static void ValidateStringProperty<T>(T obj, Expression<Func<T, string>> property, int? max, bool required = true)
        {
            ValidateStringProperty(obj, property, null, max, required);
        }

        /// <summary>
        /// Checks a date property: when set it must lie in the range SQL Server's datetime takes
        /// (1753-01-01 to 9999-12-31); when <paramref name="isRequired"/> it must be set.
        /// </summary>
        public static void ValidateDateTimedProperty<T>(T obj, Expression<Func<T, DateTime?>> property, bool? isRequired = null)
        {
            if (obj == null)
                return;

            var propInfo = GetPropertyInfo(property);
            var value = property.Compile()(obj);

            if (!value.HasValue)
            {
                if (isRequired == true)
                    throw new DomainException(string.Format("{0}.{1} não foi informado.", typeof(T).Name, propInfo.Name));
                return;
            }

            if (value.Value < SqlDateTimeMin)
                throw new DomainException(string.Format("{0}.{1} possui uma data inválida: {2}.", typeof(T).Name, propInfo.Name, value.Value));
        }

        /// <summary>
        /// Same check for a property of type <see cref="DateTime"/>.
        /// </summary>
        public static void ValidateDateTimedProperty<T>(T obj, Expression<Func<T, DateTime>> property, bool? isRequired = null)
        {
            if (obj == null)
                return;

            var propInfo = GetPropertyInfo(property);
            var value = property.Compile()(obj);

            if (value < SqlDateTimeMin)
                throw new DomainException(string.Format("{0}.{1} possui uma data inválida: {2}.", typeof(T).Name, propInfo.Name, value));
        }

        private static readonly DateTime SqlDateTimeMin = new DateTime(1753, 1, 1);

        /// <summary>
        /// Cleans a string property in place: trims it, keeps only its digits when
        /// <paramref name="onlyNumbers"/>, drops accents when <paramref name="removeAccents"/>.
        /// </summary>
        public static void FixStringPropertyValue<T>(T obj, Expression<Func<T, string>> property, bool onlyNumbers, bool removeAccents)
        {
            if (obj == null)
                return;

            var propInfo = GetPropertyInfo(property);
            var value = (string)propInfo.GetValue(obj, null);
            if (value == null)
                return;

            value = value.Trim();

            if (onlyNumbers)
                value = new string(value.Where(char.IsDigit).ToArray());

            if (removeAccents)
            {
                var decomposed = value.Normalize(NormalizationForm.FormD);
                var sb = new StringBuilder(decomposed.Length);
                foreach (var c in decomposed)
                {
                    if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                        sb.Append(c);
                }
                value = sb.ToString().Normalize(NormalizationForm.FormC);
            }

            propInfo.SetValue(obj, value, null);
        }

        /// <summary>
        /// True when the address has the form name@domain.tld.
        /// </summary>
        public static bool CheckForValidEmailAddress(string email)
        {
            if (string.IsNullOrWhiteSpace(email))
                return false;

            return Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        #endregion

        #region Expressões e conversões

        /// <summary>
        /// Name of the property a lambda such as x => x.Id points at (boxing conversions included).
        /// </summary>
        public static string GetPropertyName<T>(Expression<Func<T, object>> property)
        {
            return GetMember(property.Body).Member.Name;
        }

        private static PropertyInfo GetPropertyInfo<T, TValue>(Expression<Func<T, TValue>> property)
        {
            var propInfo = GetMember(property.Body).Member as PropertyInfo;
            if (propInfo == null)
                throw new ArgumentException("A expressão não aponta para uma propriedade.", "property");
            return propInfo;
        }

        private static MemberExpression GetMember(Expression body)
        {
            var unary = body as UnaryExpression;
            if (unary != null && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
                body = unary.Operand;

            var member = body as MemberExpression;
            if (member == null)
                throw new ArgumentException("A expressão não aponta para um membro.", "property");
            return member;
        }

        /// <summary>
        /// Converts a hexadecimal text (a SQL rowversion such as "0x00000000000007D1") to its number.
        /// </summary>
        public static ulong ConvertFromHexToUInt64(string hex)
        {
            if (string.IsNullOrWhiteSpace(hex))
                return 0;

            hex = hex.Trim();
            if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                hex = hex.Substring(2);

            return ulong.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
        }

        #endregion

        #region Log

        /// <summary>
        /// Writes a line to the trace log under the given origin (e.g. "Portal_MidNotaDownloadXML_...").
        /// </summary>
        public static void GravaLog(string origem, string mensagem, string detalhe = null)
        {
            var texto = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}", DateTime.Now, mensagem);
            if (!string.IsNullOrEmpty(detalhe))
                texto += Environment.NewLine + detalhe;

            Trace.WriteLine(texto, origem);
        }

        /// <summary>
        /// Lists the public simple-valued properties whose values differ between the two objects,
        /// one line each: "Propriedade: antigo -> novo".
        /// </summary>
        public static string GetModificacoesObjeto(object objNovo, object objOriginal)
        {
            if (objNovo == null || objOriginal == null)
                return string.Empty;

            var sb = new StringBuilder();
            foreach (var prop in objNovo.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!prop.CanRead || prop.GetIndexParameters().Length > 0 || !IsSimpleType(prop.PropertyType))
                    continue;

                var propOriginal = objOriginal.GetType().GetProperty(prop.Name, BindingFlags.Public | BindingFlags.Instance);
                if (propOriginal == null)
                    continue;

                var novo = prop.GetValue(objNovo, null);
                var antigo = propOriginal.GetValue(objOriginal, null);

                if (!Equals(novo, antigo))
                {
                    if (sb.Length > 0)
                        sb.Append("\n");
                    sb.AppendFormat("{0}: {1} -> {2}", prop.Name, antigo ?? "(vazio)", novo ?? "(vazio)");
                }
            }
            return sb.ToString();
        }

        private static bool IsSimpleType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                || type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(Guid) || type == typeof(TimeSpan);
        }

        /// <summary>
        /// After a save: one change-history record under <paramref name="titulo"/> per changed
        /// entity of type TEntity (its id, the operation, the user and, for updates, the changed fields).
        /// </summary>
        public static void SalvaLogModificacoesGeneric<TService, TEntity>(TService context, ChangeSetEntry[] entities, string titulo, string idPropertyName)
            where TEntity : class
        {
            if (entities == null || entities.Length == 0)
                return;

            string usuario = string.Empty;
            try
            {
                var principal = System.Threading.Thread.CurrentPrincipal;
                if (principal != null && principal.Identity != null)
                    usuario = principal.Identity.Name;
            }
            catch (Exception) { }

            var idProp = typeof(TEntity).GetProperty(idPropertyName);

            foreach (ChangeSetEntry changedEntry in entities)
            {
                var novo = changedEntry.Entity as TEntity;
                if (novo == null)
                    continue;
                var original = changedEntry.OriginalEntity as TEntity;

                string operacao;
                if (changedEntry.Operation == DomainOperation.Insert)
                    operacao = "Inclusão";
                else if (changedEntry.Operation == DomainOperation.Update)
                    operacao = "Alteração";
                else if (changedEntry.Operation == DomainOperation.Delete)
                    operacao = "Exclusão";
                else
                    continue;

                string descricaoEntidade = idPropertyName + ": " + (idProp != null ? idProp.GetValue(novo, null) : null)
                    + " - Operação: " + operacao
                    + " - Usuário: " + usuario;

                if (operacao == "Alteração" && original != null)
                {
                    var modificacoes = GetModificacoesObjeto(novo, original);
                    if (!string.IsNullOrEmpty(modificacoes))
                        descricaoEntidade += "\n\nModificações:\n" + modificacoes;
                }

                using (var midLogHistoricoAlteracaoRules = new MidLogHistoricoAlteracaoRules())
                {
                    midLogHistoricoAlteracaoRules.InsertMidLogHistoricoAlteracao(usuario, operacao, titulo, descricaoEntidade);
                }
            }

        }

        #endregion
    }
}
