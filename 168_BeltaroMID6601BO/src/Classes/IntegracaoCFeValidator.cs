/*
 * Checks incoming CF-e data before it is used. The payload check requires a non-null payload with
 * a Nota and limits IdPDE to 128 characters. The note check limits Serie and CNPJ_CPF, tests the
 * CNPJ format, and looks the issuer up in MID_PFJ. It then checks the four date fields and the
 * optional access key, status and QR code text.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Security;
using Beltaro.Data;
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.Business.Tools;
using Beltaro.MID6601.EDM;
using System.ServiceModel.DomainServices.Server;
using System.Data.SqlClient;

namespace Beltaro.MID6601.BO.Classes
{
	#region Validator

	public static class IntegracaoCFeValidator
	{
		internal static void Validate(DadosCFe data)
		{
			// A null payload or missing Nota is rejected before any property check, so the IdPDE
			// check never receives a null object.
			if (data == null || data.Nota == null)
				throw new DomainException("Dados do CFe não foram informados");
			Util.ValidateStringProperty(data, t => t.IdPDE, max: 128);
		}

		internal static void Validate(CFe nota)
        {
            Util.ValidateStringProperty(nota, t => t.Serie, max: 10);
            Util.ValidateStringProperty(nota, t => t.CNPJ_CPF, max: 14);

            using (var validator = new Validation())
            {
                #region Validacao CNPJ

                if (!validator.IsCnpj(nota.CNPJ_CPF))
                    DomainExceptionHelper.ThrowAsInvalidValueException<CFe>(t => t.CNPJ_CPF, null);

                #endregion

                #region Validacao Emissor Existente

                // Emissor da Nota Fiscal
                using (var scope = DBScope.BeginNoTransaction<MID6601.EDM.MID6601>(mustOpenTransaction: false))
                {
                    var context = scope.ObjectContextAs<MID6601.EDM.MID6601>();

                    // Only CNPJ_CPF is selected and the first match is taken, so duplicate rows
                    // still pass; a null or empty result means no issuer has that number.
                    var queryCFe = context.MID_PFJ.Where(x => x.CNPJ_CPF == nota.CNPJ_CPF).Select(x => x.CNPJ_CPF).FirstOrDefault();
                    if (string.IsNullOrEmpty(queryCFe))
                        throw new DomainException(String.Format("Emissor inexistente. (CNPJ: {0})", nota.CNPJ_CPF));
                }

                #endregion
            }

            // These checks are reached only after the issuer lookup has found a match.
            Util.ValidateStringProperty(nota, t => t.ChaveAcessoRecebida, max: 100, required: false);
			Util.ValidateDateTimedProperty(nota, t => t.Emissao);
			Util.ValidateDateTimedProperty(nota, t => t.DataHoraAutorizacao);
			Util.ValidateDateTimedProperty(nota, t => t.DataHoraCancelamento);
			Util.ValidateDateTimedProperty(nota, t => t.DataHoraRecepcao);
			Util.ValidateStringProperty(nota, t => t.CodStatus, max: 10, required: false);
			Util.ValidateStringProperty(nota, t => t.DescrStatus, max: 250, required: false);
			Util.ValidateStringProperty(nota, t => t.QrCode, max: 2000, required: false);
		}
	}
	#endregion
}
