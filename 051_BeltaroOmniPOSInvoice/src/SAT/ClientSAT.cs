/*
 * Asks the NFC-e client service at the NFCE_CLIENT_URL base address for the issuer's CNPJ, xFant
 * and xNome through GET /Client/GetEmissorCNPJ and returns them as a ClientSAT. The call blocks on
 * .Result. Every exception inside the try is swallowed, so a caller cannot tell a failed call from
 * a reply with empty fields.
 */
using Beltaro.OmniPOS.Base.Business;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;

namespace Beltaro.OmniPOS.Invoice.SAT
{
    [DataContract]
    public class ClientSAT : BindableBase
    {
        [DataMember()]
        public string CNPJ
        {
            get { return _CNPJ; }
            set { SetProperty(ref _CNPJ, value); }
        }
        private string _CNPJ;

        [DataMember()]
        public string xFant
        {
            get { return _xFant; }
            set { SetProperty(ref _xFant, value); }
        }
        private string _xFant;

        [DataMember()]
        public string xNome
        {
            get { return _xNome; }
            set { SetProperty(ref _xNome, value); }
        }
        private string _xNome;

        public static ClientSAT GetEmissorCNPJ()
        {
            // Returned as is when the request fails or the status is not a success, so all three
            // fields are then null.
            ClientSAT Retorno = new ClientSAT();
            using (var client = new HttpClient())
            {
                // The Uri is built outside the try, so a missing or malformed parameter value
                // throws to the caller.
                client.BaseAddress = new Uri(Parameter.GetParameter<string>("NFCE_CLIENT_URL"));
                HttpResponseMessage response = null;
                try
                {
                    response = client.GetAsync("/Client/GetEmissorCNPJ").Result;
                    if (response.IsSuccessStatusCode)
                    {
                        // The as cast yields null if FromJson returns something other than a
                        // ClientSAT, and that null is what gets returned.
                        Retorno = new ClientSAT().FromJson(response.Content.ReadAsStringAsync().Result) as ClientSAT;
                    }
                    else
                    {
                        var retJson = response.Content.ReadAsStringAsync().Result;
                        response.EnsureSuccessStatusCode();
                    }
                }
                catch (Exception)
                {

                }
            }
            return Retorno;
        }
    }
}
