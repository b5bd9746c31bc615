/*
 * Fetches an issuer's settings from a web service and copies them onto string properties of a
 * COM-visible object. GetEmissorCNPJ sends a blocking GET to the /Client/GetEmissorCNPJ path,
 * reads the JSON body into EmissorData, turns its three integer counts into text and copies CNPJ
 * and DADOSEMISSOR across. Any failure on the way, including a non-success status, leaves all five
 * result properties as empty strings instead of raising an error to the caller.
 */
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Text;

namespace Beltaro.NFCe.FoxPro
{
    /// <summary>
    /// AutoDual makes COM generate a dual interface, so COM clients can call the public properties
    /// and method by name.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class Emissor
    {
        private string _CFE;
        private string _NFCE;
        private string _NFE;
        private string _CNPJ;
        private string _dadosEmissor;

        public string CFE { get => _CFE; set => _CFE = value; }
        public string NFCE { get => _NFCE; set => _NFCE = value; }
        public string NFE { get => _NFE; set => _NFE = value; }
        public string CNPJ { get => _CNPJ; set => _CNPJ = value; }
        /// <summary>
        /// Only GetEmissorCNPJ fills this, through the private setter; it is separate from
        /// dadosEmissor, which that method leaves untouched.
        /// </summary>
        public string DADOSEMISSOR { get; private set; }
        public string dadosEmissor { get => _dadosEmissor; set => _dadosEmissor = value; }

        // ***************************************************
        // *** Obtem os parâmetros do emissor              ***
        // ***************************************************
        public void GetEmissorCNPJ(string baseUrl)
        {
            string result = "";

            // *** Monta a requisição
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    var stringContent = new StringContent(this.AsJson(), Encoding.UTF8, "application/json");
                    client.BaseAddress = new Uri(baseUrl);

                    // *** efetua a requisição
                    var response = client.GetAsync(baseUrl + "/Client/GetEmissorCNPJ").Result;
                    if (response.IsSuccessStatusCode)
                    {
                        result = response.Content.ReadAsStringAsync().Result;
                    }
                    else
                    {
                        // Throws HttpRequestException for a non-success status, which the catch
                        // below turns into blank properties.
                        response.EnsureSuccessStatusCode();
                    }

                    result = result ?? "";

                    // *** Deserializa o resultado da requisição
                    EmissorData emissorData = JsonConvert.DeserializeObject<EmissorData>(result);
                    // An empty body deserializes to null, so this dereference throws and the catch
                    // blanks every field; a count missing from the JSON stays 0, so {"CFe":3}
                    // gives CFE "3" and NFCE "0".
                    this.CFE = emissorData.CFe.ToString();
                    this.NFCE = emissorData.NFCe.ToString();
                    this.NFE = emissorData.NFe.ToString();
                    this.CNPJ = emissorData.CNPJ;
                    this.DADOSEMISSOR = emissorData.DADOSEMISSOR;
                }
                catch (Exception)
                {
                    this.CFE = "";
                    this.NFCE = "";
                    this.NFE = "";
                    this.CNPJ = "";
                    this.DADOSEMISSOR = "";
                }
            }
        }
    }

    // *** Dados do Emissor
    public class EmissorData
    {
        [DataMember(EmitDefaultValue = false)]
        public int NFCe { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int CFe { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public int NFe { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string CNPJ { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string DADOSEMISSOR { get; set; }
    }
}
