/*
 * Calls GET /SAT/TesteFimAFim on the NFC-e client service at NFCE_CLIENT_URL and returns the reply
 * as a RetornoSAT, blocking on .Result. No timeout is set, so the HttpClient default of 100
 * seconds applies.
 */
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.Invoice.NFCe;
using System;
using System.Net.Http;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice.SAT
{
    [DataContract]
    public class FuncoesSAT : BindableBase
    {
        public static RetornoSAT TesteFimAFim()
        {
            RetornoSAT _retDados = new RetornoSAT();

            using (var client = new HttpClient())
            {
                var retJson = "";
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage response = null;
                try
                {
                    response = client.GetAsync("/SAT/TesteFimAFim").Result;
                    if (response.IsSuccessStatusCode)
                    {
                        _retDados = new RetornoSAT().FromJson(response.Content.ReadAsStringAsync().Result) as RetornoSAT;
                    }
                    else
                    {
                        retJson = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception exp)
                {
                    // On any failure, including a non-success status that EnsureSuccessStatusCode
                    // turns into an exception, ExceptionSAT receives the current result, the error
                    // body in retJson (empty if none was read) and the exception, and its return
                    // value becomes the result.
                    _retDados = ToolsNFCe.ExceptionSAT(_retDados, retJson, exp);
                }
            }
            return _retDados;
        }


    }
}
