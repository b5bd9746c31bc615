using System.Collections.Generic;
using System.ComponentModel;

namespace Beltaro.POSConector.BM.Domains
{
    ///<summary>
    /// Tabela de domínios para Tipo de Atendimento
    ///</summary>
    public class LX_TIPO_ATENDIMENTO
    {
        ///<summary>
        /// Retorna os valores do domínio em forma de dicionário de string, onde a chave é o valor do item.
        ///</summary>
        public static Dictionary<string, string> GetValues()
        {
            // A new dictionary is built per call. Code "3" is labelled "Venda Nota Manual", while
            // its name in GetNames is "VendaNFManual".
            return new Dictionary<string, string> {{ "0", "Indefinido" }, { "1", "Venda" }, { "2", "Devolucao" }, { "3", "Venda Nota Manual" }};
        }

        public static Dictionary<string, string> GetNames()
        {
            // The names here must match the static property names below. For "3" that name is
            // "VendaNFManual", not the display label.
            return new Dictionary<string, string> {{ "0", "Indefinido" }, { "1", "Venda" }, { "2", "Devolucao" }, { "3", "VendaNFManual" }};
        }
        /// <summary>
        /// A shared static instance is returned by each getter. Its Value and DisplayName must
        /// match GetValues and the FunctionalPoint string.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _Indefinido = new Beltaro.Tools.DomainKeyPair() { Value = "0", DisplayName = "Indefinido" };
        /// <summary>
        /// Retorna o item de domínio Indefinido.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[0];DisplayName[Indefinido]")]
        public static Beltaro.Tools.DomainKeyPair Indefinido { get { return _Indefinido; } }


        private static Beltaro.Tools.DomainKeyPair _Venda = new Beltaro.Tools.DomainKeyPair() { Value = "1", DisplayName = "Venda" };
        /// <summary>
        /// Retorna o item de domínio Venda.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Venda]")]
        public static Beltaro.Tools.DomainKeyPair Venda { get { return _Venda; } }


        private static Beltaro.Tools.DomainKeyPair _Devolucao = new Beltaro.Tools.DomainKeyPair() { Value = "2", DisplayName = "Devolucao" };
        /// <summary>
        /// Retorna o item de domínio Devolucao.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Devolucao]")]
        public static Beltaro.Tools.DomainKeyPair Devolucao { get { return _Devolucao; } }


        /// <summary>
        /// The property name differs from the label. Edits must keep GetNames and GetValues in step
        /// with it.
        /// </summary>
        private static Beltaro.Tools.DomainKeyPair _VendaNFManual = new Beltaro.Tools.DomainKeyPair() { Value = "3", DisplayName = "Venda Nota Manual" };
        /// <summary>
        /// Retorna o item de domínio Venda Nota Manual.
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Venda Nota Manual]")]
        public static Beltaro.Tools.DomainKeyPair VendaNFManual { get { return _VendaNFManual; } }


    }
    
}
