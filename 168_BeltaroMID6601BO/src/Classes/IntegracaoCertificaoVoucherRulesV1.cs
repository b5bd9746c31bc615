/*
 * Marks a voucher certificate row in the MID6601 database as concluded and adds a matching
 * tracking row. HandleCertificadoVoucher is the entry point and calls TryUpdateCertificadoVoucher.
 * That method defaults a missing opportunity id to zero, runs Validate in its own scope without a
 * transaction, then opens a write scope. In the write scope it finds the newest matching
 * certificate row, and CertificadoVoucher stages the update and the tracking insert before a
 * single commit. The logger is fixed at construction and is used only when the update throws.
 */
using System;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes.Integracao;
using CertificadoVoucher = Beltaro.MID6601.BO.Classes.Integracao.CertificadoVoucher;
using Beltaro.MID6601.EDM;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
    public class IntegracaoCertificaoVoucherRulesV1
    {
        /// <summary>
        /// Never null after construction: a null argument is replaced by a NullLogger.
        /// </summary>
        private readonly ILogger _logger;
        /// <summary>
        /// Virtual so a subclass can supply a different validator; Validate calls it on each run.
        /// </summary>
        protected virtual IntegracaoCertificadoVoucherValidatorV1 GetCertificadoVoucherValidator()
        {
            return new IntegracaoCertificadoVoucherValidatorV1();
        }

        #region Validações

        /// <summary>
        /// A null payload goes to DomainExceptionHelper before any validator is created.
        /// </summary>
        private void Validate(CertificadoVoucher.CertificadoVoucher payload)
        {
            if (payload == null)
                DomainExceptionHelper.ThrowAsEmissorDataNotDefinedException<CertificadoVoucher.CertificadoVoucher>();

            var certificadoVoucherValidator = this.GetCertificadoVoucherValidator();

            // Validation reads through its own scope with no transaction, separate from the scope
            // that later writes the update.
            using (var scope = DBScope.BeginNoTransaction<Beltaro.MID6601.EDM.MID6601>())
            {
                // Validar os parâmetros para cada um dos Payloads
                certificadoVoucherValidator.ValidatePayload(payload);

                var mid6601 = scope.ObjectContextAs<Beltaro.MID6601.EDM.MID6601>();

                // Unlike ValidatePayload, this check is given the open context, so it runs against
                // stored data.
                certificadoVoucherValidator.ValidateCertificadoVoucher(
                    payload,
                    mid6601);
            }
        }

        #endregion Validações

        #region Métodos para atualizar o Certificado de Voucher

        /// <summary>
        /// Only stages changes in the caller's scope and never commits; TryUpdateCertificadoVoucher
        /// commits both the update and the tracking row together.
        /// </summary>
        private void CertificadoVoucher(
            IDBScope scope,
            MID_CERTIFICADO_VOUCHER_V2 midcertificadovoucher,
            CertificadoVoucher.CertificadoVoucher certificadovoucher)
        {
            // The CONCLUIDO domain value is converted to a byte and written to both tables.
            var statusVoucher = Convert.ToByte(Domains.dmvLxStatusVoucher.CONCLUIDO.Value);

            var mid6601 = scope.ObjectContextAs<Beltaro.MID6601.EDM.MID6601>();

            //Atualiza Status e Dados do Voucher
            mid6601.MID_CERTIFICADO_VOUCHER_V2.UpdateAtOnce(x => new MID_CERTIFICADO_VOUCHER_V2()
            {
                VOUCHER = certificadovoucher.Voucher,
                LX_STATUS_VOUCHER = statusVoucher,
                DATA = DateTime.Now,
                DATA_REENVIO = DateTime.Now
            }, x => new MID_CERTIFICADO_VOUCHER_V2
               {
                   ID_CERTIFICADO_VOUCHER = midcertificadovoucher.ID_CERTIFICADO_VOUCHER
               });

            //Insere Rastreamento do Status
            mid6601.MID_RASTREAMENTO_CERTIFICADO.AddObject(new MID_RASTREAMENTO_CERTIFICADO()
            {
                ID_CERTIFICADO_VOUCHER = midcertificadovoucher.ID_CERTIFICADO_VOUCHER,
                LX_STATUS_VOUCHER = statusVoucher,
                DATA_HORA_EVENTO = DateTime.Now,
                MENSAGEM = "Solicitação de conclusão de Voucher"
            });

        }

        #endregion Métodos para atualizar o Certificado de Voucher

        #region Métodos de Domain Specific Language

        /// <summary>
        /// Mutates the caller's payload and writes through a scope that does not join any ambient
        /// transaction.
        /// </summary>
        private void TryUpdateCertificadoVoucher(CertificadoVoucher.CertificadoVoucher payload)
        {
            // A missing opportunity becomes 0 before validation and lookup, so a payload without
            // one searches for NUMERO_OP equal to 0.
            if (!payload.IdOportunidade.HasValue)
                payload.IdOportunidade = 0;

            // Valida os dados de entrada.
            Validate(payload);

            var cmdBuilder = new TSQLBlockCommandBuilder(useREADPAST: true);
            // Suppress keeps this work out of any surrounding transaction; ts.Complete is reached
            // only after scope.Commit succeeds.
            using (var ts = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
            using (var scope = DBScope.Begin<Beltaro.MID6601.EDM.MID6601>(System.Data.IsolationLevel.ReadUncommitted))
            {
                var mid6601 = scope.ObjectContextAs<Beltaro.MID6601.EDM.MID6601>();

                //Certificado Voucher
                var midcertificadopedido = scope
                                            .ObjectContextAs<Beltaro.MID6601.EDM.MID6601>()
                                            .MID_CERTIFICADO_VOUCHER_V2
                                            .OrderByDescending(p => p.ID_CERTIFICADO_VOUCHER)
                                            .FirstOrDefault(p => p.CNPJ_REQUISICAO == payload.Cnpj
                                                              && p.NUMERO_OP == payload.IdOportunidade);

                // The fallback drops the opportunity filter and takes the highest ID for the CNPJ.
                // For example, with rows ID 5 (op 10) and ID 7 (op 12) and a payload op of 0, the
                // first query finds nothing and ID 7 is chosen.
                if (midcertificadopedido == null)
                {
                    midcertificadopedido = scope
                                            .ObjectContextAs<Beltaro.MID6601.EDM.MID6601>()
                                            .MID_CERTIFICADO_VOUCHER_V2
                                            .OrderByDescending(p => p.ID_CERTIFICADO_VOUCHER)
                                            .FirstOrDefault(p => p.CNPJ_REQUISICAO == payload.Cnpj);
                }

                // The update is keyed by the found row's ID_CERTIFICADO_VOUCHER, and the new
                // tracking row also carries that ID.
                CertificadoVoucher(
                    scope,
                    midcertificadopedido,
                    payload
                    );

                // On a commit failure the scope is rolled back and the exception is passed to
                // DomainExceptionHelper.
                try
                {
                    scope.Commit();
                    ts.Complete();
                }
                catch (Exception ex)
                {
                    scope.RollBack();
                    DomainExceptionHelper.HandlePersistenceFailureAsDomainException(ex);
                }

            }

        }

        #endregion Métodos de Domain Specific Language

        #region Construtores

        /// <summary>
        /// Chains to the logger constructor, which substitutes a NullLogger.
        /// </summary>
        public IntegracaoCertificaoVoucherRulesV1()
            : this(logger: null)
        {}

        /// <summary>
        /// Prefixes audit text with the class name, e.g. "IntegracaoCertificaoVoucherRulesV1 -
        /// Falha ...".
        /// </summary>
        Func<string, string> BuildAuditMessage = (message) =>
            string.Format("{0} - {1}", typeof(IntegracaoCertificaoVoucherRulesV1).Name, message);

        public IntegracaoCertificaoVoucherRulesV1(ILogger logger)
        {
            _logger = (logger == null) ? new NullLogger() : logger;
        }

        #endregion Construtores

        #region Métodos de resposta

        /// <summary>
        /// Handle para Certificado de Voucher.
        /// </summary>
        /// <param name="certificadovoucherData">Recebe o Payload que será passado como parâmetro.</param>
        /// <returns>Retorna o resultado da operação.</returns>
        public IntegracaoResponse HandleCertificadoVoucher(CertificadoVoucher.CertificadoVoucher certificadovoucherData)
        {
            // On success this response is replaced by one carrying the success message.
            var response = new IntegracaoResponse();

            try
            {
                this.TryUpdateCertificadoVoucher(certificadovoucherData);

                response = new IntegracaoResponse
                {
                    Message = "Voucher atualizado com sucesso"
                };

                return response;
            }
            catch (Exception ex)
            {
                // The logged text includes the CNPJ and the full exception text, including its
                // stack trace.
                var rawMessage = string.Format("Falha inexperada ao atualizar CNPJ {0}", certificadovoucherData.Cnpj + " Erro=" + ex.ToString());
                var auditMessage = BuildAuditMessage(rawMessage);

                this._logger.Error(auditMessage);

                // Rethrows the original exception with its stack trace, so callers get no failure
                // response object, only the exception.
                throw;
            }
        }

        #endregion Métodos de resposta
    }
}
