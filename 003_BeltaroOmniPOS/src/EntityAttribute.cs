using System;

namespace Beltaro.OmniPOS
{
    /// <summary>
    /// Atributo para Entidade.
    /// </summary>
    public class EntityAttribute : Attribute
    {
        /// <summary>
        /// Nome do Atributo.
        /// </summary>
        public string AttributeName { get; set; }

        /// <summary>
        /// Nome do Nó.
        /// </summary>
        public string NodeName { get; set; }

        /// <summary>
        /// Indica se Elemento é uma lista.
        /// </summary>
        public bool IsList { get; set; }

        /// <summary>
        /// Inicializa uma nova instância da classe.
        /// </summary>
        /// <param name="attributeName">Nome do Atributo.</param>
        /// <param name="nodeName">Nome do Nó.</param>
        /// <param name="isList">Indica se Elemento é uma lista.</param>
        public EntityAttribute(string attributeName, string nodeName, bool isList = false)
        {
            // Values are stored as given, and nothing here checks for null or empty names.
            AttributeName = attributeName;
            NodeName = nodeName;
            // IsList stays false unless the caller passes true, so single elements need no third
            // argument.
            IsList = isList;
        }
    }
}
