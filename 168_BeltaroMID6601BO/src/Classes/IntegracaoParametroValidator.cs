/*
 * Checks parameter data before it is accepted. One Validate overload covers DadosParametro: its
 * text fields, its enumerated type codes, its item values and a guard on PDE titles. The other
 * overload covers MidParam: its non-zero identifiers, its title and its default value. Both
 * methods are static and keep no state. Null input raises DomainException, and other failures are
 * reported through Util.ValidateStringProperty or DomainExceptionHelper.
 */
using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Parametro;
using Beltaro.TCS0101.BO.Domains;
using Beltaro.Tools;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace Beltaro.MID6601.BO.Classes
{
    internal sealed class IntegracaoParametroValidator
    {
        /// <summary>
        /// Caso o dado atenda as validações, o método não irá retornar ou lançar algum erro
        /// </summary>
        public static void Validate(DadosParametro paramData)
        {
            // A missing object is rejected with a plain DomainException before any property is
            // read.
            if (paramData == null)
            {
                throw new DomainException("Dados do parametro não foram definidos");
            }

            Util.ValidateStringProperty(paramData, p => p.Titulo, null, 60, true, false, false, false);
            Util.ValidateStringProperty(paramData, p => p.Descricao, null, 60, true, false, false, false);
            Util.ValidateStringProperty(paramData, p => p.Observacao, null, 60, false, false, false, false);

            // DataType is accepted only when its ToString text equals one of the keys returned by
            // TipoValorParametro.GetValues.
            var isValidDataType = TipoValorParametro.GetValues().Keys.Contains(paramData.DataType.ToString());
            if (!isValidDataType)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<DadosParametro>(p => p.DataType);
            }

            // This applies the same key-lookup rule to TipoValidacao, against the table from
            // TipoValidacaoParametro.
            var isValidTipoValidacao = TipoValidacaoParametro.GetValues().Keys.Contains(paramData.TipoValidacao.ToString());
            if (!isValidTipoValidacao)
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<DadosParametro>(p => p.TipoValidacao);
            }

            Util.ValidateStringProperty(paramData, p => p.FaixaFinal, null, 70, false, false, false, false);
            Util.ValidateStringProperty(paramData, p => p.FaixaFinal, null, 70, false, false, false, false);
            Util.ValidateStringProperty(paramData, p => p.CodigoValida, null, 250, false, false, false, false);
            Util.ValidateStringProperty(paramData, p => p.DescValida, null, 250, false, false, false, false);

            // A null Items list is allowed and skipped, and each item that is present has its
            // Valor checked on its own.
            if (paramData.Items != null)
            {
                foreach (var it in paramData.Items)
                {
                    Util.ValidateStringProperty(it, p => p.Valor, null, 250, false, false, false, false);
                }
            }

            // The prefix match ignores case, so "pdeLimite" and "PDE_X" are refused, while "XpdeY"
            // passes because only the start of the title is tested.
            if (paramData.Titulo.StartsWith("pde", StringComparison.InvariantCultureIgnoreCase))
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<DadosParametro>(p => p.Titulo, "Não é possível sobrescrever parâmetros do PDE");
            }
        }

        /// <summary>
        /// Caso o dado atenda as validações, o método não irá retornar ou lançar algum erro
        /// </summary>
        public static void Validate(MidParam paramData)
        {
            if (paramData == null)
            {
                throw new DomainException("Dados do parametro não foram definidos");
            }

            // IdParam, CodigoParametro and TipoParametro are each tested with IsDifferentFromZero
            // in that order, so a zero in any of them is reported as an invalid value for that
            // property.
            if (!paramData.IdParam.IsDifferentFromZero())
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<MidParam>(p => p.IdParam);
            }

            if (!paramData.CodigoParametro.IsDifferentFromZero())
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<MidParam>(p => p.CodigoParametro);
            }

            if (!paramData.TipoParametro.IsDifferentFromZero())
            {
                DomainExceptionHelper.ThrowAsInvalidValueException<MidParam>(p => p.TipoParametro);
            }

            Util.ValidateStringProperty(paramData, p => p.Titulo, null, 60, true, false, false, false);
            // Unlike the other string checks, this call passes null in the position where they
            // pass a numeric limit.
            Util.ValidateStringProperty(paramData, p => p.ValorDefault, null, null, true, false, false, false);
        }
    }
}
