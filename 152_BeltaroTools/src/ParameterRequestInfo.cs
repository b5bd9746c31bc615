using System.Collections.Generic;

namespace Beltaro.Tools
{
    public class ParameterRequestInfo
    {
        string title;
        Dictionary<string, string> variationValues;

        /// <summary>
        /// Título do valor do parâmetro
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }


        /// <summary>
        /// Valores da variação do parâmetro no sistema
        /// </summary>
        public Dictionary<string, string> VariationValues
        {
            get { return variationValues; }
            // Null until set; the setter keeps the caller's dictionary itself, so its later
            // changes show through.
            set { variationValues = value; }
        }
    }
}
