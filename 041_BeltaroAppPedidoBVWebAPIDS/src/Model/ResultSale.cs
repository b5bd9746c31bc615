/*
 * Fiscal document results: each ResultSale holds one sale's outcome, and DocFiscalResponse groups
 * several of them under one overall result and error list.
 */
using Beltaro.MobService.Service.Service;
using System;
using System.Collections.Generic;

namespace Beltaro.AppPedido.BV.WebAPI.DS.Model
{
    public class DocFiscalResponse
    {
        public List<ResultSale> DocFiscalList { get; set; }
        public List<string> MensagemErro { get; set; }
        public bool Resultado { get; set; }
    }
    /// <summary>
    /// Has no constructor, so every list here, including the error list and ChavesNfe, is null
    /// until set. ChaveNfe holds one key and ChavesNfe holds a list of keys.
    /// </summary>
    public class ResultSale
    {
        public string ChaveNfe { get; set; }
        public List<string> MensagemErro { get; set; }
        public bool Resultado { get; set; }
        public string xml { get; set; }
        public string UrlAutorizacao { get; set; }
        public List<MotivosDesconto> ListaMotivosDesconto { get; set; }
        public Guid IdAtendimento { get; set; }
        public string IdIntegracaoReshop { get; set; }
        public string NumeroAtendimento { get; set; }
        public List<ImpressaoSmartPos> SmartPosImpressao { get; set; }
        public List<string> ChavesNfe { get; set; }
    }
}
