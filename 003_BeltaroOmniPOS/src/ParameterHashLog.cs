using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Método e parâmetros (nome e valor) que acompanham um registro de log.
    /// </summary>
    public class ParameterHashLog
    {
        private readonly MethodBase Method;

        private readonly Expression<Func<object>>[] Parameters;

        public ParameterHashLog(MethodBase method = null, params Expression<Func<object>>[] parameters)
        {
            Method = method;
            Parameters = parameters ?? new Expression<Func<object>>[0];
        }

        /// <summary>
        /// "Classe.Método" e uma linha "nome = valor" por parâmetro; objetos vão em Json.
        /// </summary>
        public override string ToString()
        {
            var lines = new System.Collections.Generic.List<string>();
            if (Method != null)
                lines.Add(Method.DeclaringType?.FullName + "." + Method.Name);
            foreach (Expression<Func<object>> parameter in Parameters.Where(p => p != null))
            {
                Expression body = parameter.Body is UnaryExpression unary ? unary.Operand : parameter.Body;
                string name = body is MemberExpression member ? member.Member.Name : body.ToString();
                string value;
                try
                {
                    object result = parameter.Compile()();
                    value = result == null ? "null" : result is string || result is ValueType ? result.ToString() : result.AsJson();
                }
                catch (Exception ex)
                {
                    value = "<" + ex.Message + ">";
                }
                lines.Add(name + " = " + value);
            }
            return string.Join("\r\n", lines);
        }
    }
}
