namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.MID6601.BO.MidCadastroUrlConsultaDS;

    /// <summary>
    /// Regras de negócio para consulta de Url por Uf.
    /// </summary>
    public interface IMidCadastroUrlConsultaRules : IDisposable
    {
        /// <summary>
        /// Regras para a validação do procedimento de DML's na entidade MidUrlConsult.
        /// </summary>
        /// <param name="operation">Operação como insert, update ou delete.</param>
        /// <param name="entity">Entidade de MidUrlConsulta a ser validada.</param>
        void Validade(ChangeOperation operation, MidUrlConsulta entity);

        /// <summary>
        /// Obtém as informações de Url de consulta por versão e Uf.
        /// </summary>
        /// <param name="idUf">Id da UF da Consulta.</param>
        /// <param name="versao">Versão utilizado na consulta.</param>
        /// <returns>Entidade midUrlConsulta.</returns>
        List<MidUrlConsulta> GetUrlConsulta(int idUf, string versao);

        /// <summary>
        /// Obtém a Url de consulta quando encontrado um único registro.
        /// </summary>
        /// <param name="idUf">Id da UF da Consulta.</param>
        /// <param name="versao">Versão utilizado na consulta.</param>
        /// <returns>Entidade midUrlConsulta.</returns>
        MidUrlConsulta GetUrlConsultaUnique(int idUf, string versao);
    }
}
