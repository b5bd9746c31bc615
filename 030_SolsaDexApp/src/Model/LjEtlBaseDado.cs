namespace SolsaDex.App.Model
{
    /// <summary>
    /// Classe POCO referente a consulta no INFORMATION_SCHEMA das tabelas do banco
    /// </summary>
    public class LjEtlBaseDado
    {
        /// <summary>
        /// Every column here is text, including Tamanho and AceitaNulo, so parse them before
        /// comparing as numbers or flags.
        /// </summary>
        public string Tabela { get; set; }

        public string Coluna { get; set; }

        public string TipoColuna { get; set; }

        public string Tamanho { get; set; }

        public string AceitaNulo { get; set; }

        public string Default { get; set; }
    }
}
