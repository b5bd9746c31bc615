/*
 * Builds the standard RetornoPadraoArgentina response for the Argentine invoicing flow in two
 * ways: from a fixed catalog of internal codes with Spanish messages, or by translating AFIP web
 * service responses for a voucher query, a CAE request, a CAEA request and a CAEA informative
 * registration. Each translator copies AFIP errors, events and observations into lists of
 * code/message pairs. Translators that read a result letter turn it into a description through
 * RetornaDescricaoCodigo. The catalog dictionary is filled once in the constructor and only read
 * afterwards. A separate helper turns the time elapsed since reception into a seconds string.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.Comunicacao.argentina.gov.afip.servicios;
using FECAERequest = Beltaro.MID6600.BO.FacturaEletronicaArg.FECAERequest;
using FECAEAGet = Beltaro.MID6600.BO.FacturaEletronicaArg.FECAEAGet;
using FECAEACabResponse = Beltaro.MID6600.BO.FacturaEletronicaArg.FECAEACabResponse;
using FECAEADetResponse = Beltaro.MID6600.BO.FacturaEletronicaArg.FECAEADetResponse;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public class MensagensPadraoArgentina
    {
        /// <summary>
        /// Holds one message template for each Codigos value; templates containing {0} expect a
        /// parameter passed to RetornoPadraoArgentina.
        /// </summary>
        private Dictionary<Codigos, string> retornos;
        /// <summary>
        /// The numeric value of each member becomes the external code, "M" plus the value padded to
        /// three digits, so FacturaNaoEncontrada = 18 becomes "M018". The values are not
        /// contiguous, and ProcessoIncompleto sits out of numeric order, which does not affect
        /// lookup.
        /// </summary>
        public enum Codigos
        {
            EmissorNaoCadastradoEmissao = 1,
            EmissorInativoEmissao = 2,
            CertificadaoNaoCadastrado = 3,
            CertificadoInativo = 4,
            CertificadoForaValidade = 5,
            RequisicaoInvalida = 6,
            WebServiceNaoEncontrado = 7,
            FacturaJaAutorizada = 9,
            ProdutoNaoVinculadoAoEmissor = 10,
            ProdutoVinculadoInativo = 11,
            ProdutoVinculadoForaValidade = 12,
            FacturaAguardandoRetornoContingencia = 14,
            FacturaIncluidaParaContingencia = 15,
            FacturaNaoEncontrada = 18,
            IntegracaoOk = 200,
            ErroIntegracao = 201,
            ErroNaoCatalogado = 999,
            ProcessoIncompleto = 20
        }
        /// <summary>
        /// Registers all 18 enum members once each. Dictionary.Add throws on a duplicate key. A
        /// Codigos member added without an entry here makes RetornoPadraoArgentina throw
        /// KeyNotFoundException when that code is used.
        /// </summary>
        public MensagensPadraoArgentina()
        {
            retornos = new Dictionary<Codigos, string>();
            retornos.Add(Codigos.EmissorNaoCadastradoEmissao, "Emisor(CUIT) no registrado");
            retornos.Add(Codigos.EmissorInativoEmissao, "Emisor(CUIT) inactivo");
            retornos.Add(Codigos.CertificadaoNaoCadastrado, "Certificado no registrado");
            retornos.Add(Codigos.CertificadoInativo, "Certificado inactivo");
            retornos.Add(Codigos.CertificadoForaValidade, "Certificado fuera de validez");
            retornos.Add(Codigos.RequisicaoInvalida, "Solicitud no válida - {0}");
            retornos.Add(Codigos.WebServiceNaoEncontrado, "Webservice no encontrado {0}");
            retornos.Add(Codigos.FacturaJaAutorizada, "Factura ya autorizada");
            retornos.Add(Codigos.ProdutoNaoVinculadoAoEmissor, "Producto no vinculado al Emisor(CUIT)");
            retornos.Add(Codigos.ProdutoVinculadoInativo, "Producto inactivo");
            retornos.Add(Codigos.ProdutoVinculadoForaValidade, "Producto fuera de validez");
            retornos.Add(Codigos.FacturaAguardandoRetornoContingencia, "Factura aguardando envío para contingencia");
            retornos.Add(Codigos.FacturaIncluidaParaContingencia, "Factura incluida para la contingencia");
            retornos.Add(Codigos.FacturaNaoEncontrada, "Factura no encontrada");
            retornos.Add(Codigos.ProcessoIncompleto, "Factura en proceso incompleto: {0}");
            retornos.Add(Codigos.IntegracaoOk, "Integración con éxito");
            retornos.Add(Codigos.ErroIntegracao, "Integración con error: {0}");
            retornos.Add(Codigos.ErroNaoCatalogado, "Error: {0}");
        }

        /// <summary>
        /// Produces the fixed pair ["R", "Rechazado"], used when AFIP reports errors but gives no
        /// result letter.
        /// </summary>
        private string[] RetornaRejeitadoAFIP()
        {
            var retornoPadrao = new string[2];
            retornoPadrao[0] = "R";
            retornoPadrao[1] = RetornaDescricaoCodigo(retornoPadrao[0]);
            return retornoPadrao;
        }

        /// <summary>
        /// Maps AFIP result letters A, R and P to Spanish descriptions. Any other value, including
        /// null or lowercase letters, falls to the default and yields an empty string.
        /// </summary>
        private string RetornaDescricaoCodigo(string resultado)
        {
            switch (resultado)
            {
                case "A":
                    return "Aprobado";
                case "R":
                    return "Rechazado";
                case "P":
                    return "Parcial";
                default:
                    return "";
            }
        }

        private string RetornaCodigoErro(Codigos codigo)
        {
            // Pads only to a minimum width: 6 gives "M006" and 999 gives "M999", while a value of
            // 1000 or more would keep all of its digits.
            return string.Format("{0}{1}", "M", ((int)codigo).ToString().PadLeft(3, '0'));
        }

        /// <summary>
        /// Formats the template only when at least one parameter is passed; otherwise the raw
        /// template is returned, and any "{0}" stays literal. For example, RequisicaoInvalida with
        /// "CUIT vacío" yields codigo "M006" and descricao "Solicitud no válida - CUIT vacío".
        /// Extra parameters are ignored by string.Format.
        /// </summary>
        public RetornoPadraoArgentina RetornoPadraoArgentina(Codigos codigo, params string[] parametros)
        {
            return new RetornoPadraoArgentina()
            {
                codigo = RetornaCodigoErro(codigo),
                descricao = parametros != null && parametros.Any() ? string.Format(retornos[codigo], parametros) : retornos[codigo]
            };
        }

        /// <summary>
        /// A null response yields an empty object. Otherwise ResultGet is serialized to compact
        /// JSON with null members omitted, and events and errors are copied. Each of those lists
        /// stays null when its source is null or empty.
        /// </summary>
        public RetornoPadraoArgentina TrataRetornoAFIP_FECompConsultar(FECompConsultaResponse feCompConsResponse)
        {
            var retornoPadrao = new RetornoPadraoArgentina();
            if (feCompConsResponse != null)
            {
                if (feCompConsResponse.ResultGet != null)
                {
                    retornoPadrao.JsonFactura = JsonConvert.SerializeObject(feCompConsResponse.ResultGet, Formatting.None, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
                }

                // Events and errors go into separate lists, so callers can tell informational
                // events apart from actual errors.
                if (feCompConsResponse.Events != null && feCompConsResponse.Events.Any())
                {
                    retornoPadrao.events = new List<RetornoPadraoArgentinaErros>();
                    foreach (var erro in feCompConsResponse.Events)
                    {
                        retornoPadrao.events.Add(new RetornoPadraoArgentinaErros()
                        {
                            code = erro.Code,
                            msg = erro.Msg
                        });
                    }
                }
                if (feCompConsResponse.Errors != null && feCompConsResponse.Errors.Any())
                {
                    retornoPadrao.erros = new List<RetornoPadraoArgentinaErros>();
                    foreach (var erro in feCompConsResponse.Errors)
                    {
                        retornoPadrao.erros.Add(new RetornoPadraoArgentinaErros()
                        {
                            code = erro.Code,
                            msg = erro.Msg
                        });
                    }
                }

                if (feCompConsResponse.ResultGet != null)
                {
                    // Fields are copied only when present, so an absent authorization code or
                    // expiry leaves the result's own default in place instead of overwriting it.
                    if (feCompConsResponse.ResultGet.CodAutorizacion != null)
                    {
                        retornoPadrao.CAE = feCompConsResponse.ResultGet.CodAutorizacion;
                    }
                    if (feCompConsResponse.ResultGet.FchVto != null)
                    {
                        retornoPadrao.CAEFchVto = feCompConsResponse.ResultGet.FchVto;
                    }
                    // Treats a voucher number of zero as absent, leaving CbteNro at its default.
                    if (feCompConsResponse.ResultGet.CbteHasta != 0)
                    {
                        retornoPadrao.CbteNro = feCompConsResponse.ResultGet.CbteHasta;
                    }
                }
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Reads resposta.FeCabResp and dadosRequest.FeCabReq without null checks, so the response,
        /// the request and its header must be non-null. The header result letter is applied first,
        /// and each detail then overwrites codigo, descricao, CAE, expiry and number, so with
        /// several details the last one wins.
        /// </summary>
        public RetornoPadraoArgentina TrataRetornoAFIP_FECAESolicitar(FECAEResponse resposta, FECAERequest dadosRequest)
        {
            RetornoPadraoArgentina retornoPadrao = new RetornoPadraoArgentina();

            if (resposta.FeCabResp != null)
            {
                retornoPadrao.codigo = resposta.FeCabResp.Resultado;
                retornoPadrao.descricao = RetornaDescricaoCodigo(retornoPadrao.codigo);
            }

            if (resposta.FeDetResp != null && resposta.FeDetResp.Any())
                foreach (var fecaeResp in resposta.FeDetResp)
                {
                    retornoPadrao.codigo = fecaeResp.Resultado;
                    retornoPadrao.descricao = RetornaDescricaoCodigo(retornoPadrao.codigo);
                    retornoPadrao.CAE = fecaeResp.CAE;
                    retornoPadrao.CAEFchVto = fecaeResp.CAEFchVto;
                    retornoPadrao.CbteNro = fecaeResp.CbteHasta;
                    // Each detail that has observations creates a new erros list, which discards
                    // observations collected from earlier details.
                    if (fecaeResp.Observaciones != null && fecaeResp.Observaciones.Any())
                    {
                        retornoPadrao.erros = new List<RetornoPadraoArgentinaErros>();
                        foreach (var erro in fecaeResp.Observaciones)
                        {
                            retornoPadrao.erros.Add(new RetornoPadraoArgentinaErros()
                            {
                                code = erro.Code,
                                msg = erro.Msg
                            });
                        }
                    }
                }

            // Top-level errors replace erros entirely, so any detail observations gathered above
            // are lost whenever AFIP also returns errors.
            if (resposta.Errors != null && resposta.Errors.Any())
            {
                retornoPadrao.erros = new List<RetornoPadraoArgentinaErros>();
                foreach (var erro in resposta.Errors)
                {
                    retornoPadrao.erros.Add(new RetornoPadraoArgentinaErros()
                    {
                        code = erro.Code,
                        msg = erro.Msg
                    });
                }
            }

            retornoPadrao.Protocolo = dadosRequest.FeCabReq.Protocolo;

            // When no result letter arrived from the header or details but errors exist, the
            // result is forced to "R"/"Rechazado" so a rejection always carries a code. An empty
            // string counts as missing here.
            if (string.IsNullOrEmpty(retornoPadrao.codigo) && retornoPadrao.erros != null && retornoPadrao.erros.Any())
            {
                var tratado = RetornaRejeitadoAFIP();
                retornoPadrao.codigo = tratado[0];
                retornoPadrao.descricao = tratado[1];
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Unlike the other translators, this one always creates the events and erros lists, so
        /// callers get empty lists rather than null. The FECAEAGet block is filled only when AFIP
        /// returned a CAEA. resposta itself must be non-null.
        /// </summary>
        public RetornoPadraoArgentina TrataRetornoAFIP_FECAEASolicitar(FECAEAGetResponse resposta)
        {
            RetornoPadraoArgentina retornoPadrao = new RetornoPadraoArgentina();
            retornoPadrao.events = new List<RetornoPadraoArgentinaErros>();
            retornoPadrao.erros = new List<RetornoPadraoArgentinaErros>();

            if (resposta.Errors != null && resposta.Errors.Any())
            {
                foreach (var error in resposta.Errors)
                {
                    retornoPadrao.erros.Add(new RetornoPadraoArgentinaErros() { code = error.Code, msg = error.Msg });
                }
            }

            if (resposta.Events != null && resposta.Events.Any())
            {
                foreach (var evento in resposta.Events)
                {
                    retornoPadrao.events.Add(new RetornoPadraoArgentinaErros() { code = evento.Code, msg = evento.Msg });
                }
            }

            if (resposta.ResultGet != null && resposta.ResultGet.CAEA != null)
            {
                retornoPadrao.FECAEAGet = new FECAEAGet();
                retornoPadrao.FECAEAGet.cAEA = resposta.ResultGet.CAEA;
                retornoPadrao.FECAEAGet.fchProceso = resposta.ResultGet.FchProceso;
                DateTime fechaRespostaTratada;
                // The three dates arrive as eight-digit year-month-day strings. A null or
                // unparseable value makes TryParseExact return false, and the matching field keeps
                // its default. The shared out variable is reassigned by each call, so each field
                // only receives its own parse result.
                if (DateTime.TryParseExact(resposta.ResultGet.FchTopeInf, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out fechaRespostaTratada))
                    retornoPadrao.FECAEAGet.fchTopeInf = fechaRespostaTratada;
                if (DateTime.TryParseExact(resposta.ResultGet.FchVigDesde, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out fechaRespostaTratada))
                    retornoPadrao.FECAEAGet.fchVigDesde = fechaRespostaTratada;
                if (DateTime.TryParseExact(resposta.ResultGet.FchVigHasta, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out fechaRespostaTratada))
                    retornoPadrao.FECAEAGet.fchVigHasta = fechaRespostaTratada;
                retornoPadrao.FECAEAGet.orden = resposta.ResultGet.Orden;
                retornoPadrao.FECAEAGet.periodo = resposta.ResultGet.Periodo;

                if (resposta.ResultGet.Observaciones != null && resposta.ResultGet.Observaciones.Any())
                {
                    foreach (var observacao in resposta.ResultGet.Observaciones)
                    {
                        retornoPadrao.FECAEAGet.observaciones.Add(new RetornoPadraoArgentinaErrosCAEA() { code = observacao.Code, msg = observacao.Msg });
                    }
                }
            }

            return retornoPadrao;
        }


        /// <summary>
        /// Pre-allocates a one-element detail array, and only FeDetResp[0] of the response is read.
        /// FeCabResp must be non-null and FeDetResp must have at least one element; otherwise the
        /// accesses below throw.
        /// </summary>
        public RetornoPadraoArgentina TrataRetornoAFIP_FECAEARegInformativo(FECAEAResponse resposta)
        {
            RetornoPadraoArgentina retornoPadrao = new RetornoPadraoArgentina();

            retornoPadrao.feCAERegInformativo = new FECAERegInformativo();
            retornoPadrao.feCAERegInformativo.feCabResp = new FECAEACabResponse();
            retornoPadrao.feCAERegInformativo.feDetResp = new FECAEADetResponse[1];
            retornoPadrao.feCAERegInformativo.feDetResp[0] = new FECAEADetResponse();

            // Errors and events lists are created only when AFIP sent entries, so either may
            // remain null on return.
            if (resposta.Errors != null && resposta.Errors.Any())
            {
                retornoPadrao.erros = new List<RetornoPadraoArgentinaErros>();
                foreach (var error in resposta.Errors)
                {
                    retornoPadrao.erros.Add(new RetornoPadraoArgentinaErros() { code = error.Code, msg = error.Msg });
                }
            }

            if (resposta.Events != null && resposta.Events.Any())
            {
                retornoPadrao.events = new List<RetornoPadraoArgentinaErros>();
                foreach (var error in resposta.Events)
                {
                    retornoPadrao.events.Add(new RetornoPadraoArgentinaErros() { code = error.Code, msg = error.Msg });
                }
            }

            retornoPadrao.feCAERegInformativo.feCabResp.fchProceso = resposta.FeCabResp.FchProceso;
            retornoPadrao.feCAERegInformativo.feCabResp.reproceso = resposta.FeCabResp.Reproceso;
            // The result letter comes straight from the response header, and its description uses
            // the same A/R/P mapping as the other translators.
            retornoPadrao.codigo = resposta.FeCabResp.Resultado;
            retornoPadrao.descricao = RetornaDescricaoCodigo(resposta.FeCabResp.Resultado);
            retornoPadrao.feCAERegInformativo.feDetResp[0].cbteDesde = resposta.FeDetResp[0].CbteDesde;
            retornoPadrao.feCAERegInformativo.feDetResp[0].cbteHasta = resposta.FeDetResp[0].CbteHasta;
            retornoPadrao.feCAERegInformativo.feDetResp[0].concepto = resposta.FeDetResp[0].Concepto;

            // Observations on the first detail go into that detail's own list, not into erros, so
            // they stay attached to the informed voucher range.
            if (resposta.FeDetResp[0].Observaciones != null && resposta.FeDetResp[0].Observaciones.Any())
            {
                retornoPadrao.feCAERegInformativo.feDetResp[0].observaciones = new List<RetornoPadraoArgentinaErrosCAEA>();
                foreach (var observacao in resposta.FeDetResp[0].Observaciones)
                {
                    retornoPadrao.feCAERegInformativo.feDetResp[0].observaciones.Add(new RetornoPadraoArgentinaErrosCAEA() { code = observacao.Code, msg = observacao.Msg });
                }
            }

            return retornoPadrao;
        }

        /// <summary>
        /// Returns the seconds elapsed since reception, formatted with "N2" under the current
        /// culture. For example, 1534 ms becomes "1.53" or "1,53" depending on that culture, and
        /// group separators appear once the value reaches 1000 seconds.
        /// </summary>
        public string RetornaTempoComunicacao(DateTime? dataHoraRecepcao)
        {
            var tempoComunicacao = "0,00";

            if (dataHoraRecepcao != null)
            {
                var espera = DateTime.Now.Subtract(dataHoraRecepcao.Value).TotalMilliseconds;
                // A null reception time, or a non-positive difference such as a reception time in
                // the future, keeps the fixed default "0,00".
                if (espera > 0)
                    tempoComunicacao = (espera / 1000).ToString("N2");
            }

            return tempoComunicacao;
        }
    }
}
