/*
 * Disposable rules for QR-code URL records, selected by state id and schema version. Validade
 * checks an insert, update or delete of one record against the change operation. GetUrlQrCode
 * returns every match as a list, while GetUrlQrCodeUnique returns one entity for the case where a
 * single record is found.
 */
namespace Beltaro.MID6601.BO.Classes.Contracts
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Server;

    using Beltaro.MID6601.BO.MidCadastroUrlQrCodeDS;

    /// <summary>
    /// Matches IMidCadastroUrlConsultaRules member for member, taking a schema version where that
    /// contract takes a version and the QR-code entity where it takes the consulta entity.
    /// </summary>
    public interface IMidCadastroUrlQrCodeRules : IDisposable
    {
        /// <summary>
        /// Regras para a validação do procedimento de DML's na entidade MidCadastroUrlQrCode.
        /// </summary>
        /// <param name="operation">Operação como insert, update ou delete.</param>
        /// <param name="entity">Entidade de MidUrlQrcode a ser validada.</param>
        void Validade(ChangeOperation operation, MidUrlQrcode entity);

        /// <summary>
        /// Obtém as informações de Url de consulta por versão e Uf.
        /// </summary>
        /// <param name="idUf">Id da UF da Consulta.</param>
        /// <param name="versaoSchema">Versão utilizado na consulta.</param>
        /// <returns>Entidade midUrlQrcode.</returns>
        List<MidUrlQrcode> GetUrlQrCode(int idUf, string versaoSchema);

        /// <summary>
        /// Obtém a Url de consulta quando encontrado um único registro.
        /// </summary>
        /// <param name="idUf">Id da UF da Consulta.</param>
        /// <param name="versaoSchema">Versão utilizado na consulta.</param>
        /// <returns>Entidade midUrlQrcode.</returns>
        MidUrlQrcode GetUrlQrCodeUnique(int idUf, string versaoSchema);
    }
}
