/*
 * Calls RFID stock and service endpoints through the inherited ClientApiController, using the
 * nested classes as JSON request and response shapes. Each public method sends one request with
 * its own short timeout. AtualizaMovRFID and BuscaEpcsUX call ClearAuthenticationHeaders before
 * sending, and catch any exception into a response object with Success false. BuscaAtendimentoRFID
 * and Ping let exceptions propagate to the caller.
 */
namespace Beltaro.OmniPOS.ServiceClient.WebAPI
{
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using Beltaro.OmniPOS.Base.Business;
    using Beltaro.OmniPOS.ClientTools;
    using Sale.Business;

    /// <summary>
    /// Client para integração com o RFID
    /// </summary>     
    public class RfidUXWebApi : ClientApiController
    {
        /// <summary>
        /// One EPC record as returned by BuscarEPC, with its store, SKU, barcode and last-movement
        /// identifiers.
        /// </summary>
        public class EPCResponseData
        {
            public long IdPrdSkuEpc { get; set; }
            public int IdBeltaro { get; set; }
            public int IdLoja { get; set; }
            public int? IdFilialPfj { get; set; }
            public int IdSku { get; set; }
            public string CodigoEpc { get; set; }
            public bool? Inativo { get; set; }
            public DateTime? DataAlteracao { get; set; }
            public long? IdSkuCodigoBarra { get; set; }
            public string UltimoTipoMov { get; set; }
            public long? IdStkRomaneioItem { get; set; }
            public int? IdSistemaIntegracao { get; set; }
        }

        /// <summary>
        /// Response of BuscarEPC; Success and ValidationSummary are also filled locally when the
        /// call throws.
        /// </summary>
        public class DataListEpcResponse
        {
            public List<EPCResponseData> Data { get; set; }
            public bool buscaSkus { get; set; }
            public string ValidationSummary { get; set; }

            public bool Success { get; set; }
            /// <summary>
            /// Typed as object, so its JSON shape is left uninterpreted.
            /// </summary>
            public object ListaSkus { get; set; }
        }

        public class AtendimentoRfidResponse
        {
            public List<LjvAtendimento> Data { get; set; }
            public string MensagemErro { get; set; }
            public bool Resultado { get; set; }
        }

        public class EPCAtualizaDataList
        {
            public List<EPCAtualizaData> Data { get; set; }
        }

        /// <summary>
        /// Update payload for AtualizaMovRFID; mirrors EPCResponseData except that IdSku is
        /// nullable and there is no IdPrdSkuEpc.
        /// </summary>
        public class EPCAtualizaData
        {
            public string CodigoEpc { get; set; }
            public string UltimoTipoMov { get; set; }
            public long? IdStkRomaneioItem { get; set; }
            public int? IdSistemaIntegracao { get; set; }
            public long? IdSkuCodigoBarra { get; set; }
            public DateTime? DataAlteracao { get; set; }
            public bool? Inativo { get; set; }
            public int IdBeltaro { get; set; }
            public int IdLoja { get; set; }
            public int? IdFilialPfj { get; set; }
            public int? IdSku { get; set; }
        }

        public class EPCRequestData
        {
            public string CodigoEpc { get; set; }

        }
        /// <summary>
        /// The buscaSkus flag is sent alongside the EPC list to BuscarEPC.
        /// </summary>
        public class DataListEpcRequest
        {
            public List<EPCRequestData> Data { get; set; }
            public bool buscaSkus { get; set; }
        }

        public class AtendimentoRequestData
        {
            public string CodigoEpc { get; set; }
            public string IdAtendimento { get; set; }
            public string IdAtendimentoDevolucao { get; set; }
        }


        /// <summary>
        /// Generic envelope in which ValidationSummary and Data share the type T; AtualizaMovRFID
        /// uses it with object.
        /// </summary>
        public class SingleResponse<T>
        {
            [DataMember]
            public T ValidationSummary { get; set; }
            [DataMember]
            public T Data { get; set; }
            [DataMember]
            public bool Success { get; set; }
        }


        /// <summary>
        /// All connection settings go to the base constructor, with null for its last argument.
        /// </summary>
        public RfidUXWebApi(string serviceBusAddress, string userName, string password, string appId) :
            base(serviceBusAddress, userName, password, appId, null)
        {

        }

        /// <summary>
        /// Chama o método do RFID PUT/BeltaroOperacionalEstoqueRomaneioApi/AtualizaMovRFID
        /// </summary>
        /// <param name="epcs"></param>
        /// <returns></returns>
        public RfidUXWebApi.SingleResponse<object> AtualizaMovRFID(EPCAtualizaDataList epcs)
        {
            // Created up front so a response object exists to return if the PUT throws.
            SingleResponse<object> retorno = new SingleResponse<object>();

            this.ClearAuthenticationHeaders();

            try
            {
                // 15-second timeout for this call.
                retorno = this.PutAsync<SingleResponse<object>>("BeltaroOperacionalEstoqueRomaneioApi/AtualizaMovRFID", epcs, TimeSpan.FromSeconds(15));
            }
            catch (Exception ex)
            {
                // When the call throws, retorno is still the fresh instance, so the exception
                // message becomes its ValidationSummary unless a summary is already present.
                retorno.Success = false;
                if (retorno.ValidationSummary.IsNullOrEmpty())
                    retorno.ValidationSummary = ex.Message;
            }

            return retorno;
        }


        /// <summary>
        /// Chama o método do RFID POST/BeltaroOperacionalEstoqueRomaneioApi/BuscarEPC
        /// </summary>
        /// <param name="epcs"></param>
        /// <returns></returns>
        public RfidUXWebApi.DataListEpcResponse BuscaEpcsUX(DataListEpcRequest epcs)
        {
            // Pre-built so the catch below can return a failure result instead of throwing.
            DataListEpcResponse retorno = new DataListEpcResponse();

            this.ClearAuthenticationHeaders();
            try
            {
                retorno = this.PostAsync<DataListEpcResponse>("BeltaroOperacionalEstoqueRomaneioApi/BuscarEPC", epcs, TimeSpan.FromSeconds(15));
            }
            catch (Exception ex)
            {
                // Failure is reported through Success false and the exception message, never
                // through an exception.
                retorno.Success = false;
                if (retorno.ValidationSummary.IsNullOrEmpty())
                    retorno.ValidationSummary = ex.Message;
            }

            return retorno;
        }

        /// <summary>
        /// Chama o método do RFID POST/api/RfidWebApi/RfidBuscaAtendimento
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public RfidUXWebApi.AtendimentoRfidResponse BuscaAtendimentoRFID(AtendimentoRequestData param)
        {
            // 15 seconds; no try/catch here, so failures reach the caller.
            TimeSpan timeout = new TimeSpan(0, 0, 15);

            return this.PostAsync<AtendimentoRfidResponse>("api/RfidWebApi/RfidBuscaAtendimento", param, timeout);
        }

        /// <summary>
        /// Chama o método do RFID GET/api/RfidWebApi/Ping
        /// </summary>
        /// <returns></returns>
        public bool Ping()
        {
            TimeSpan timeout = new TimeSpan(0, 0, 5);

            // The returned DateTime is discarded. The method returns true only when the 5-second
            // GET completes without throwing, and otherwise the exception propagates.
            this.GetAsync<DateTime>("/api/RfidWebApi/Ping", null, timeout);

            return true;
        }
    }



}
