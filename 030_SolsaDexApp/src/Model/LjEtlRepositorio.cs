using System;

namespace SolsaDex.App.Model
{
    /// <summary>
    /// POCO para Repositorio
    /// </summary>
    public class LjEtlRepositorio
    {
        /// <summary>
        /// Retorna ou grava o ID do repositório
        /// </summary>
        public long IdRepositorio { get; set; }
        /// <summary>
        /// Retorna ou grava o ID do tipo de replicação
        /// </summary>
        public long IdEtlTipo { get; set; }
        /// <summary>
        /// Retorna ou grava o nome da tabela do banco de dados.
        /// </summary>
        public string Tabela { get; set; }
        /// <summary>
        /// Retorna ou grava o filtro que está em string.
        /// </summary>
        public string Filtro { get; set; }
        /// <summary>
        /// Retorna ou grava a Data da Inclusão.
        /// </summary>
        public DateTime DataInclusao { get; set; }
        /// <summary>
        /// Retorna ou grava indicador de Exclusão do registro
        /// </summary>
        public bool IndicaExclusao { get; set; }
        /// <summary>
        /// Retorna ou grava código da filial
        /// </summary>
        public String CodigoFilial { get; set; }
    }
}
