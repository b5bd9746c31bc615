namespace Beltaro.MID6601.BO.Classes.Conciliacao.DTO
{
    /// <summary>
    /// Classe que representa as informações da nota
    /// </summary>
    public class NotaConciliaBase
    {
        #region --- Atributos não publicáveis ---------------------------------

        /// <summary>
        /// Para atribuição do id da nota atual no recebimento de um lote de controle de concorrência.
        /// </summary>
        internal int LastNotaId { get; set; }

        #endregion --- Atributos não publicáveis ---------------------------------

        #region --- Atributos públicos ----------------------------------------

        /// <summary>
        /// Id da Nota Fiscal proprietária no CNPJ desejado.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// CNPJ da Nota Fiscal.
        /// </summary>
        public string CNPJ { get; set; }

        /// <summary>
        /// Número da Nota Fiscal.
        /// </summary>
        public int Numero { get; set; }

        /// <summary>
        /// Série da Nota Fiscal.
        /// </summary>
        public string Serie { get; set; }

        /// <summary>
        /// Modelo da Nota Fiscal.
        /// </summary>
        public int Modelo { get; set; }

        /// <summary>
        /// Sigla da Unidade Federal (UF).
        /// </summary>
        public string SiglaUF { get; set; }

        #endregion --- Atributos públicos ----------------------------------------
    }
}
