/*
 * Builds and stores one Argentine electronic invoice record, plus the batch that carried it,
 * around a single authorization request. The caller sets dadosRequest, cadastro and the timing
 * properties; CarregarNotaRecebida then copies the request header and detail into the private nota
 * with status Recebido. After the reply, CarregarNotaFinal or CarregaNotaIncompleta records the
 * outcome, and CarregaListaRetornos gathers its error and event messages. Salvar stores nota first
 * and only then the messages, which are saved against the idNota that the save returns.
 * CriarLoteEnvio reads nota.idNota at the moment it runs, so the batch gets whatever id nota holds
 * then; SalvarLote stores the batch.
 */
using Beltaro.MID6600.BO.FacturaEletronicaArg;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Classes.Argentina;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Beltaro.MID6600.BO.MIDe.Implementations.Argentina
{
    public class NotaArgentina : INotaArgentina
    {
        /// <summary>
        /// Working record that every Carrega method writes into; Salvar replaces it with the object
        /// returned by the save.
        /// </summary>
        private MidNotaArgentina nota { get; set; }

        /// <summary>
        /// Stays null until CriarLoteEnvio runs. AtualizaLoteEnvio dereferences it without a check,
        /// so it needs CriarLoteEnvio first, while SalvarLote and AtualizaLoteErro do nothing when
        /// it is null.
        /// </summary>
        private MidNotaLoteArgentina notaLote { get; set; }

        public MidNotaArgentinaCAEA midCAEA { get; set; }

        public FECAERequest dadosRequest { get; set; }

        public RetornoPadraoArgentina retornoPadrao { get; set; }

        public MidCadastroExterior cadastro { get; set; }

        public DateTime nfEmissao { get; set; }

        public DateTime? dataHoraRecepcao { get; set; }

        public DateTime? dataHoraRetorno { get; set; }

        public int idServicoDetalhe { get; set; }

        public string protocolo { get; set; }

        /// <summary>
        /// Stays null unless CarregaListaRetornos finds errors or events; while it is null, Salvar
        /// stores no messages.
        /// </summary>
        public List<MidNotaArgentinaRetorno> listaRetornos { get; private set; }

        public NotaArgentina()
        {
            this.nota = new MidNotaArgentina();
        }

        /// <summary>
        /// Wraps an existing record, for example one holding only a protocol, so that BuscarNota
        /// can look it up.
        /// </summary>
        public NotaArgentina(MidNotaArgentina notaProtocolo)
        {
            this.nota = notaProtocolo;
        }

        private MidNotaArgentinaRetorno CarregaMidNotaArgentinaRetorno(string codigo, string mensagem)
        {
            return new MidNotaArgentinaRetorno
            {
                codigo = codigo,
                descricao = mensagem
            };
        }

        public void CarregarNotaRecebida()
        {
            DateTime dtEmissao = DateTime.Now;

            // Only an exact eight-digit year-month-day value parses, giving midnight of that day;
            // any other form, or null, falls back to the current time.
            if (!DateTime.TryParseExact(dadosRequest.FeDetReq.CbteFch, "yyyyMMdd", null, DateTimeStyles.None, out dtEmissao))
                dtEmissao = DateTime.Now;

            // cadastro and its midCadastroProdutoExterior must already be set, because they are
            // dereferenced here without checks.
            this.nota.idCadastroExterior = cadastro.idCadastro;
            this.nota.idProduto = cadastro.midCadastroProdutoExterior.idProduto;
            this.nota.cantreg = dadosRequest.FeCabReq.CantReg;
            this.nota.ptovta = dadosRequest.FeCabReq.PtoVta;
            this.nota.cbteTipo = dadosRequest.FeCabReq.CbteTipo;
            this.nota.docNro = dadosRequest.FeDetReq.DocNro;
            this.nota.cbteDesde = dadosRequest.FeDetReq.CbteDesde;
            this.nota.cbteHasta = dadosRequest.FeDetReq.CbteHasta;
            // Every received note starts as Recebido; CarregarNotaFinal or CarregaNotaIncompleta
            // overwrite this status later.
            this.nota.lxStatusNota = (byte)StatusNotaArgentina.Recebido;
            this.nota.nfEmissao = dtEmissao;
            this.nota.dataHoraRecepcao = dataHoraRecepcao;
            this.nota.protocolo = dadosRequest.FeCabReq.Protocolo;
        }

        public void CarregarNotaFinal()
        {
            // The whole request is kept as JSON, with null properties left out.
            this.nota.jsonDistribuicao = JsonConvert.SerializeObject(dadosRequest, new JsonSerializerSettings() { NullValueHandling = NullValueHandling.Ignore });
            this.nota.nrCaeRecibo = retornoPadrao.CAE;
            this.nota.caefChVto = retornoPadrao.CAEFchVto;
            // Only the code "A" counts as authorized; any other code, including null, marks the
            // note Rejeitado. retornoPadrao must be non-null here.
            this.nota.lxStatusNota = retornoPadrao.codigo == "A" ? (byte)StatusNotaArgentina.Autorizado : (byte)StatusNotaArgentina.Rejeitado;
            this.nota.codigoRetorno = retornoPadrao.codigo;
            this.nota.descricaoRetorno = retornoPadrao.descricao;
            this.nota.dataHoraRetorno = dataHoraRetorno;
        }

        public void CarregaListaRetornos(RetornoPadraoArgentina retorno)
        {
            // A new list is built only when the reply carries errors or events; otherwise any
            // earlier list is kept. Errors come first, then events, each as its numeric code
            // turned into text plus its message.
            if (retorno != null && (retorno.erros != null || retorno.events != null))
            {
                this.listaRetornos = new List<MidNotaArgentinaRetorno>();

                if (retorno.erros != null)
                {
                    foreach (var erro in retorno.erros)
                        this.listaRetornos.Add(CarregaMidNotaArgentinaRetorno(erro.code.ToString(), erro.msg));
                }

                if (retorno.events != null)
                {
                    foreach (var erro in retorno.events)
                        this.listaRetornos.Add(CarregaMidNotaArgentinaRetorno(erro.code.ToString(), erro.msg));
                }
            }
        }

        public void CarregaNotaIncompleta()
        {
            // Unlike CarregarNotaFinal, this accepts a null retornoPadrao and then keeps the
            // earlier code and description.
            this.nota.lxStatusNota = (byte)StatusNotaArgentina.ProcessoIncompleto;

            if (retornoPadrao != null)
            {
                this.nota.codigoRetorno = retornoPadrao.codigo;
                this.nota.descricaoRetorno = retornoPadrao.descricao;
            }
        }

        public void Salvar()
        {
            using (MidNotaArgentinaRules notaRules = new MidNotaArgentinaRules())
            {
                // If the save returns null, the messages below are skipped.
                nota = notaRules.Save(nota);
            }

            if (nota != null && listaRetornos != null)
            {
                using (MidNotaArgentinaRetornoRules notaRetornoRules = new MidNotaArgentinaRetornoRules())
                {
                    // Messages are linked to the id of the note that was just saved.
                    listaRetornos = notaRetornoRules.SaveList(listaRetornos, nota.idNota).ToList();
                }
            }
        }

        public MidNotaArgentina BuscarNota()
        {
            using (MidNotaArgentinaRules notaRules = new MidNotaArgentinaRules())
            {
                return notaRules.GetNotaUnica(nota);
            }
        }

        public MidNotaArgentina GetNotaUnica(MidNotaArgentina midNotaArgentina)
        {
            using (MidNotaArgentinaRules notaRules = new MidNotaArgentinaRules())
            {
                // A non-empty protocol uses the unique lookup; a null or empty protocol falls back
                // to GetNotaProtocolo.
                if (!String.IsNullOrEmpty(midNotaArgentina.protocolo))
                    return notaRules.GetNotaUnica(midNotaArgentina);
                else
                    return notaRules.GetNotaProtocolo(midNotaArgentina);
            }
        }

        public void Validar(MensagensPadraoArgentina mensagemPadrao)
        {
            // Returns normally when no stored note exists or when the stored one is not
            // Autorizado, so a rejected request can be sent again.
            var notaExistente = BuscarNota();

            if (notaExistente != null && notaExistente.lxStatusNota == (byte)StatusNotaArgentina.Autorizado)
            {
                RetornoPadraoArgentina retorno = mensagemPadrao.RetornoPadraoArgentina(MensagensPadraoArgentina.Codigos.FacturaJaAutorizada);

                retorno.CAE = notaExistente.nrCaeRecibo;
                retorno.CAEFchVto = notaExistente.caefChVto;
                retorno.CbteNro = notaExistente.cbteHasta;
                retorno.Protocolo = notaExistente.protocolo;

                // The exception carries the earlier CAE, its expiry, the last voucher number
                // (cbteHasta) and the protocol, so the caller can answer with the existing
                // authorization.
                throw new RetornoPadraoArgentinaException(retorno);
            }
        }

        public void CriarLoteEnvio(string jsonEnvio)
        {
            // Takes nota.idNota as it is now and stamps the batch with the current time and the
            // outgoing JSON.
            notaLote = new MidNotaLoteArgentina
            {
                idNota = nota.idNota,
                idServicoDetalhe = idServicoDetalhe,
                dataLote = DateTime.Now,
                lxStatusLote = (byte)StatusNotaLoteArgentina.Finalizado,
                jsonLoteEnvio = jsonEnvio,
            };
        }

        public void AtualizaLoteEnvio(string jsonRetorno)
        {
            notaLote.lxStatusLote = (byte)StatusNotaLoteArgentina.Finalizado;
            notaLote.jsonLoteRetorno = jsonRetorno;
        }

        public void SalvarLote()
        {
            if (notaLote != null)
            {
                using (MidNotaLoteArgentinaRules notaLoteRules = new MidNotaLoteArgentinaRules())
                {
                    notaLote = notaLoteRules.Save(notaLote);
                }
            }
        }

        public void AtualizaLoteErro()
        {
            // Changes only the in-memory batch; SalvarLote must run afterwards to store the new
            // status.
            if (notaLote != null)
                notaLote.lxStatusLote = (byte)StatusNotaLoteArgentina.Erro;
        }

        public MidNotaArgentina BuscarNotaProtocolo(MidNotaArgentina midNotaArgentina)
        {
            using (MidNotaArgentinaRules notaRules = new MidNotaArgentinaRules())
            {
                return notaRules.GetNotaProtocolo(midNotaArgentina);
            }
        }

        public bool ValidaProtocolo(string protocolo)
        {
            using (MidNotaArgentinaRules notaRules = new MidNotaArgentinaRules())
            {
                return notaRules.ValidaProtocoloExistente(protocolo);
            }
        }
    }
}
