using Beltaro.MID6601.BO.Domains;
using System;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Classe que Faz a consulta de uma nota somente pela Chave 
    /// </summary>
    [Serializable]
    public class DadosNotaPelaChave
    {
        /// <summary>
        /// Cnpj
        /// </summary>
        public string Cnpj { get; set; }
        
        /// <summary>
        /// Série
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Número
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// Tipo para Consulta de NFC-e, NFE, NFC-e Entrada, NFC-e Mod. 55 ou NF3E
        /// </summary>
        public MidProdutoRules.Produto TipoProduto { get; set; }
    }
}
