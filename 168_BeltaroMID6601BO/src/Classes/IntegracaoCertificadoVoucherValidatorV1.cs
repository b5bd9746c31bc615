/*
 * Validates a certificate-voucher request in two independent steps: checking the payload's own
 * fields, then comparing it with the newest stored voucher record for its CNPJ. Failures are
 * raised through DomainExceptionHelper.
 */
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.CertificadoVoucher;
using Beltaro.MID6601.BO.Domains;

using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public class IntegracaoCertificadoVoucherValidatorV1
    {
        public void ValidatePayload(CertificadoVoucher payload)
        {
            // Tamanho da string // data validator //required
            Util.ValidateStringProperty(payload, x => x.Cnpj, 14, 14, true, false);
            // The CNPJ must be exactly 14 characters. The voucher has no minimum length and at
            // most 100 characters.
            Util.ValidateStringProperty(payload, x => x.Voucher, null, 100, true, false);

            using (Validation validation = new Validation())
            {
                if (!validation.IsCnpj(payload.Cnpj))
                {
                    DomainExceptionHelper.ThrowAsInvalidValueException((CertificadoVoucher p) => p.Cnpj, " CNPJ inválido");
                }
            }
        }

        public void ValidateCertificadoVoucher(CertificadoVoucher payload, MID6601 ctx)
        {
            // Prefers the newest record (the highest ID) that matches both the CNPJ and the
            // opportunity number. The row is read without being tracked by the context.
            var certificado = (from m in ctx.MID_CERTIFICADO_VOUCHER_V2
                               where m.CNPJ_REQUISICAO == payload.Cnpj
                               && m.NUMERO_OP == payload.IdOportunidade
                               select m).AsNoTracking().OrderByDescending(p => p.ID_CERTIFICADO_VOUCHER).FirstOrDefault();

            if (certificado == null)
            {
                // Falls back to the newest record for the CNPJ alone, so a request with another
                // opportunity number still matches an earlier one.
                certificado = (from m in ctx.MID_CERTIFICADO_VOUCHER_V2
                               where m.CNPJ_REQUISICAO == payload.Cnpj
                               select m).AsNoTracking().OrderByDescending(p => p.ID_CERTIFICADO_VOUCHER).FirstOrDefault();
            }

            if (certificado == null)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException((MID_CERTIFICADO_VOUCHER_V2 e) => e.CNPJ_REQUISICAO, " Não confere com o da solicitação inicial");
            }

            // A CONCLUIDO record accepts any voucher. Otherwise a stored non-empty voucher must
            // equal the incoming one: stored "A" with payload "B" is rejected, and an empty stored
            // voucher accepts any value.
            if (certificado.LX_STATUS_VOUCHER != Convert.ToByte(dmvLxStatusVoucher.CONCLUIDO.Value))
            {
                if (!string.IsNullOrEmpty(certificado.VOUCHER) && certificado.VOUCHER != payload.Voucher)
                {
                    DomainExceptionHelper.ThrowAsInvalidValueException((MID_CERTIFICADO_VOUCHER_V2 e) => e.VOUCHER, " Já existe um Voucher para este CNPJ");
                }
            }
        }
    }
}
