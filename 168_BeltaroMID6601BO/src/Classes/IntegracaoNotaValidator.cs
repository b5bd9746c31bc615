/*
 * Validates fiscal note integration payloads before they are accepted. It checks the DadosNota
 * wrapper, then the common NotaBase fields, the status, the issuer CNPJ and the child lots,
 * movements, events and correction records, with separate methods for fields specific to NFC, NFE,
 * NFEntrada and NFS. Every failure surfaces as a DomainException, thrown directly or through
 * DomainExceptionHelper, so the first failing check ends validation. Only the common NotaBase
 * check touches the database, to confirm the issuer exists in MID_PFJ.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Nota;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes
{
    internal static class IntegracaoNotaValidator
    {
        /// <summary>
        /// Checks only the wrapper. Null data or a null Nota is rejected before any property is
        /// read, but the Nota contents are not checked here; the NotaBase overloads do that.
        /// </summary>
        internal static void Validate(DadosNota data)
        {
            if (data == null || data.Nota == null)
            {
                throw new DomainException("Dados da nota não foram informados");
            }
            Util.ValidateStringProperty(data, d => d.IdPDE, null, 128, true);

            // Enum.IsDefined accepts only values that match a named ProdutoTipo member, so a
            // number cast into the enum without a matching name is rejected with the "Tipo de nota
            // não suportado" message.
            var definedTipo = Enum.IsDefined(typeof(ProdutoTipo), data.Tipo);
            if (!definedTipo)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<DadosNota>(d => d.Tipo, "Tipo de nota não suportado");
            }
        }

        /// <summary>
        /// Applies the default status list, IntegracaoNotaRules.StatusNotaValidos; callers that
        /// accept other statuses pass their own list to the overload below.
        /// </summary>
        internal static void Validate(NotaBase nota)
        {
            Validate(nota, IntegracaoNotaRules.StatusNotaValidos);
        }

        /// <summary>
        /// The common checks, with the statuses the caller accepts (the MIDevo rules accept more).
        /// </summary>
        internal static void Validate(NotaBase nota, IEnumerable<NotaStatus> allowedStatus)
        {
            // The status must appear in allowedStatus (IntegracaoNotaRules.StatusNotaValidos unless
            // the caller gives its own). The rejected status code is put in the message.
            if (!allowedStatus.Any(x => x.IdStatus == nota.StatusNota))
            {
                // Any on an empty allowedStatus is false, so an empty list rejects every nota; a
                // null list makes Any throw ArgumentNullException instead of a DomainException.
                string errorMessage = $"Integração não permitida para nota fiscal com status ({nota.StatusNota})";
                DomainExceptionHelper.ThrowAsInvalidValueException<NotaBase>(n => n.StatusNota, errorMessage);
            }

            Util.ValidateStringProperty(nota, n => n.Serie, null, 6, true);
            Util.ValidateStringProperty(nota, n => n.Email, null, 100);
            
            Util.ValidateStringProperty(nota, n => n.CNPJ_CPF, null, 14, true);
            // This check runs even when CNPJ_CPF is empty, unlike the CNPJEmissorEntrada check
            // below, which is skipped for an empty value.
            if (!new Beltaro.Business.Tools.Validation().IsCnpj(nota.CNPJ_CPF))
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<NotaBase>(n => n.CNPJ_CPF, null);
            }

            // The issuer must exist: the query looks for an exact CNPJ_CPF match in MID_PFJ and
            // reads only the first match. A null or empty result raises "Emissor inexistente", and
            // the using block disposes the scope even when that exception is thrown.
            using (var scope = DBScope.Begin<EDM.MID6601>())
            {
                var ctx = scope.ObjectContextAs<EDM.MID6601>();
                var cnpj = ctx.MID_PFJ.Where(x => x.CNPJ_CPF == nota.CNPJ_CPF).Select(x => x.CNPJ_CPF).FirstOrDefault();
                if (string.IsNullOrEmpty(cnpj))
                {
                    throw new DomainException($"Emissor inexistente (CNPJ: {nota.CNPJ_CPF})");
                }
            }

            Util.ValidateStringProperty(nota, n => n.CNPJEmissorEntrada, null, 14);
            // CNPJEmissorEntrada is optional: null or empty skips the IsCnpj check, and only a
            // filled value must be a valid CNPJ.
            if (!string.IsNullOrEmpty(nota.CNPJEmissorEntrada) && !new Beltaro.Business.Tools.Validation().IsCnpj(nota.CNPJEmissorEntrada))
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<NotaBase>(n => n.CNPJEmissorEntrada, null);
            }

            Util.ValidateStringProperty(nota, n => n.ChaveAcessoRecebida, null, 100);
            Util.ValidateStringProperty(nota, n => n.XmlRecebido);
            Util.ValidateStringProperty(nota, n => n.ProtocoloAutoriza, null, 100);
            Util.ValidateStringProperty(nota, n => n.ProtocoloCancela, null, 100);

            Util.ValidateDateTimedProperty(nota, n => n.Emissao, null);
            Util.ValidateDateTimedProperty(nota, n => n.DataHoraContingencia, null);
            Util.ValidateDateTimedProperty(nota, n => n.DataHoraAutorizacao, null);
            Util.ValidateDateTimedProperty(nota, n => n.DataHoraCancelamento, null);
            Util.ValidateDateTimedProperty(nota, n => n.DataHoraRecepcao, null);
            Util.ValidateDateTimedProperty(nota, n => n.DataHoraRetorno, null);

            Util.ValidateStringProperty(nota, n => n.JustificaContingencia, null, 100);
            Util.ValidateStringProperty(nota, n => n.CodStatus, null, 10);
            Util.ValidateStringProperty(nota, n => n.DescrStatus, null, 250);

            // Each child collection is optional; a null collection skips its checks, while a
            // present one has every item checked.
            if (nota.NotaCC != null)
            {
                foreach (var i in nota.NotaCC)
                {
                    Util.ValidateDateTimedProperty(i, x => x.Emissao, null);
                    Util.ValidateStringProperty(i, x => x.ProtocoloEvento, null, 15);
                    Util.ValidateDateTimedProperty(i, x => x.DataEvento, null);
                }
            }

            if (nota.NotaEventos != null)
            {
                foreach (var i in nota.NotaEventos)
                {
                    // For events, both Protocolo and XmlDistribuicao are passed the trailing true
                    // flag, which no field of NotaCC or NotaLotes gets.
                    Util.ValidateStringProperty(i, x => x.Protocolo, null, 100, true);
                    Util.ValidateStringProperty(i, x => x.XmlDistribuicao, null, null, true);
                }
            }

            if (nota.NotaLotes != null)
            {
                foreach (var i in nota.NotaLotes)
                {
                    Util.ValidateStringProperty(i, x => x.NrRecibo, null, 25);
                    Util.ValidateDateTimedProperty(i, x => x.DataLote, null);
                    Util.ValidateDateTimedProperty(i, x => x.Emissao, null);
                }

                // SelectMany flattens the movements of every lot into one lazy sequence. It is
                // enumerated here and again when emails flattens it, so each movement is read
                // twice.
                var movs = nota.NotaLotes.SelectMany(l => l.NotaLoteMov);
                if (movs != null)
                {
                    foreach (var i in movs)
                    {
                        Util.ValidateDateTimedProperty(i, x => x.Envio, null);
                        Util.ValidateStringProperty(i, x => x.CodStatus, null, 10);
                        Util.ValidateStringProperty(i, x => x.DescrStatus, null, 3500);
                        Util.ValidateStringProperty(i, x => x.CodStatusNota, null, 10);
                        Util.ValidateStringProperty(i, x => x.DescrStatusNota, null, 250);
                        Util.ValidateStringProperty(i, x => x.XmlRetorno);
                    }

                    // Collects the e-mail records of every movement of every lot, so an address in
                    // any lot is checked against the same 1000 limit.
                    var emails = movs.SelectMany(l => l.NotaLoteMovEmail);
                    if (emails != null)
                    {
                        foreach (var i in emails)
                        {
                            Util.ValidateStringProperty(i, x => x.EmailEnvio, null, 1000, true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks only the NFC-specific QrCode; the common fields go through Validate(NotaBase).
        /// </summary>
        internal static void ValidateNFC(NFC nota)
        {
            Util.ValidateStringProperty(nota, n => n.QrCode, null, 2000);
        }

        /// <summary>
        /// Checks only the NFE-specific contingency protocol, separately from the common fields.
        /// </summary>
        internal static void ValidateNFE(NFE nota)
        {
            Util.ValidateStringProperty(nota, n => n.ProtocoloContingencia, null, 100);
        }

        internal static void ValidateNFEEntrada(NFEntrada nota)
        {
            Util.ValidateStringProperty(nota, n => n.DigestValue, null, 28);
            Util.ValidateStringProperty(nota, n => n.CNPJTerceiro, null, 14, true);
            // For entry notes, CNPJTerceiro goes to IsCnpj even when empty, so this check does not
            // skip an empty value.
            if (!new Beltaro.Business.Tools.Validation().IsCnpj(nota.CNPJTerceiro))
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<NFEntrada>(n => n.CNPJTerceiro, null);
            }
        }

        internal static void ValidateNFS(NFS nota)
        {
            // For NFS, CNPJTerceiro is optional: only a filled value must pass IsCnpj.
            if (!string.IsNullOrEmpty(nota.CNPJTerceiro) && !new Beltaro.Business.Tools.Validation().IsCnpj(nota.CNPJTerceiro)) 
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<NFEntrada>(n => n.CNPJTerceiro, null);
            }

            Util.ValidateStringProperty(nota, n => n.EmailTerceiro, null, 1000);
            Util.ValidateStringProperty(nota, n => n.Protocolo, null, 100);
        }
    }
}
