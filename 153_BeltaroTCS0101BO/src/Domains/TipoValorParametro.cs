namespace Beltaro.TCS0101.BO.Domains 
{
    using Beltaro.Tools;
    using System.Collections.Generic;
    using System.Web.UI.WebControls;
    
    /// <summary>
    /// Representa <see cref="TipoValorParametro" />.
    /// </summary>
    public class TipoValorParametro
    {
        /// <summary>
        /// Obtém os valores para popular controles.
        /// </summary>
        /// <returns>Lista de valores (valor/texto a exibir).</returns>
        public static Dictionary<string, string> GetValues()
        {
            // Returns a new dictionary on every call, so a caller can add or remove entries
            // without changing what the next caller gets. Labels here keep their accents and match
            // the DisplayName of the static members below.
            var values = new Dictionary<string, string>();
            values.Add("1", "Numérico");
            values.Add("2", "Caractere");
            values.Add("3", "Data");
            values.Add("4", "Lógico");
            return values;
        }
        
        /// <summary>
        /// Obtém o nome do domínio para popular listas (ListItems).
        /// </summary>
        /// <returns>Nome dos valores (valor/nome).</returns>
        public static Dictionary<string, string> GetNames()
        {
            // The same codes as GetValues, but the names are unaccented ("Numerico", "Logico"), so
            // they differ from the display labels for codes 1 and 4.
            var values = new Dictionary<string, string>();
            values.Add("1", "Numerico");
            values.Add("2", "Caractere");
            values.Add("3", "Data");
            values.Add("4", "Logico");
            return values;
        }
        
        /// <summary>
        /// A single shared instance is returned on every read of Numerico, so a change to its Value
        /// or DisplayName is seen by all callers. Codes "1" to "4" must stay the same as the keys
        /// in GetValues and GetNames.
        /// </summary>
        private static DomainKeyPair _Numerico = new DomainKeyPair { Value = "1", DisplayName = "Numérico" };
        
        /// <summary>
        /// Retorna o domínio que representa "Numérico" cujo valor é 1
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[1];DisplayName[Numérico]")]
        public static DomainKeyPair Numerico
        {
            get { return _Numerico; }
        }
        
        private static DomainKeyPair _Caractere = new DomainKeyPair { Value = "2", DisplayName = "Caractere" };
        
        /// <summary>
        /// Retorna o domínio que representa "Caractere" cujo valor é 2
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[2];DisplayName[Caractere]")]
        public static DomainKeyPair Caractere
        {
            get { return _Caractere; }
        }
        
        private static DomainKeyPair _Data = new DomainKeyPair { Value = "3", DisplayName = "Data" };
        
        /// <summary>
        /// Retorna o domínio que representa "Data" cujo valor é 3
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[3];DisplayName[Data]")]
        public static DomainKeyPair Data
        {
            get { return _Data; }
        }
        
        private static DomainKeyPair _Logico = new DomainKeyPair { Value = "4", DisplayName = "Lógico" };
        
        /// <summary>
        /// Retorna o domínio que representa "Lógico" cujo valor é 4
        /// </summary>
        [Beltaro.Tools.FunctionalPoint("Value[4];DisplayName[Lógico]")]
        public static DomainKeyPair Logico
        {
            get { return _Logico; }
        }
    }
}
