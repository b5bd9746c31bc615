using System;

namespace Beltaro.Tools
{
    public class ParameterRequestValue
    {
        string title;
        string value;
        /// <summary>
        /// Value stays a string; DataType only records which type it stands for, and nothing here
        /// converts it.
        /// </summary>
        Type   dataType;

        /// <summary>
        /// Título para o slider do valor passado pelo valor do atributo "value"
        /// </summary>
        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        /// <summary>
        /// Valor a definir na tag de "title"
        /// </summary>
        public string Value
        {
            get { return value; }
            // this. is needed because inside a setter, value names the incoming argument, not the
            // field.
            set { this.value = value; }
        }

        /// <summary>
        /// Tipo da classe correspondente ao valor de "value"
        /// </summary>
        public Type DataType
        {
            get { return dataType; }
            set { dataType = value; }
        }
    }
}
