using System;
using System.Diagnostics.CodeAnalysis;

namespace Beltaro.TCS0101PV.BO.Domains
{
    /// <summary>
    /// Chave - valor
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    public struct DomainKeyPair
    {
        #region Atributes

        #region Public Atributes

        #region Public Properties

        /// <summary>
        /// Propriedade responsável por armazenar o valor
        /// </summary>
        /// <value>Valor</value>
        /// <returns>String que representa o valor</returns>
        public string Value { get; set; }

        /// <summary>
        /// Propriedade responsável por armazenar o nome
        /// </summary>
        /// <value>Nome</value>
        /// <returns>String que representa o nome</returns>
        public string DisplayName { get; set; }
        #endregion

        #endregion

        #endregion
    }
}
