/*
 * Carries the data needed to start a sale and posts JSON to the integrator's
 * Integrador/IniciarVenda endpoint. The properties are data members, so the instance can be turned
 * into JSON with the inherited GerarJson; TransmitirArquivo posts whatever JSON text it is given.
 * ValidarRetorno judges the reply, and GerarGuid hands out a new GUID on request. Every property
 * setter goes through SetProperty from BindableBase.
 */
using System;
using System.Dynamic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Beltaro.NFCe.FoxPro.Mfe
{
    /// <summary>
    /// AutoDual exposes the public members to COM clients through a dual class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [DataContract]
    public class VendaDadosInicio : VendaDadosAbstract
    {
        #region" propriedades da classe "

        private string _ChaveRequisicao;
        /// <summary>
        /// Under a DataContract serializer, EmitDefaultValue = false leaves a member out of the
        /// JSON when it holds its default: null for the strings, 0 for the doubles.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public string ChaveRequisicao
        {
            get { return _ChaveRequisicao; }
            set { SetProperty(ref _ChaveRequisicao, value); }
        }
        private string _Estabelecimento;
        [DataMember(EmitDefaultValue = false)]
        public string Estabelecimento
        {
            get { return _Estabelecimento; }
            set { SetProperty(ref _Estabelecimento, value); }
        }
        private string _SerialPos;
        [DataMember(EmitDefaultValue = false)]
        public string SerialPos
        {
            get { return _SerialPos; }
            set { SetProperty(ref _SerialPos, value); }
        }
        private string _Cnpj;

        [DataMember(EmitDefaultValue = false)]
        public string Cnpj
        {
            get { return _Cnpj; }
            set { SetProperty(ref _Cnpj, value); }
        }

        /// <summary>
        /// A base or total of exactly 0.0 is omitted rather than sent as zero, so the receiver sees
        /// the field as absent.
        /// </summary>
        private double _IcmsBase;
        [DataMember(EmitDefaultValue = false)]
        public double IcmsBase
        {
            get { return _IcmsBase; }
            set { SetProperty(ref _IcmsBase, value); }
        }
        private double _ValorTotalVenda;
        [DataMember(EmitDefaultValue = false)]
        public double ValorTotalVenda
        {
            get { return _ValorTotalVenda; }
            set { SetProperty(ref _ValorTotalVenda, value); }
        }

        /// <summary>
        /// Kept as a string, so an unset switch (null) is omitted while an empty string is still
        /// sent.
        /// </summary>
        private string _HabilitarMultiplosPagamentos;

        [DataMember(EmitDefaultValue = false)]
        public string HabilitarMultiplosPagamentos
        {
            get { return _HabilitarMultiplosPagamentos; }
            set { SetProperty(ref _HabilitarMultiplosPagamentos, value); }
        }
        private string _HabilitarControleAntiFraude;

        [DataMember(EmitDefaultValue = false)]
        public string HabilitarControleAntiFraude
        {
            get { return _HabilitarControleAntiFraude; }
            set { SetProperty(ref _HabilitarControleAntiFraude, value); }
        }

        private string _CodigoMoeda;

        [DataMember(EmitDefaultValue = false)]
        public string CodigoMoeda
        {
            get { return _CodigoMoeda; }
            set { SetProperty(ref _CodigoMoeda, value); }
        }

        private string _EmitirCupomNFCE;

        [DataMember(EmitDefaultValue = false)]
        public string EmitirCupomNFCE
        {
            get { return _EmitirCupomNFCE; }
            set { SetProperty(ref _EmitirCupomNFCE, value); }
        }
        private string _OrigemPagamento;
        [DataMember(EmitDefaultValue = false)]
        public string OrigemPagamento
        {
            get { return _OrigemPagamento; }
            set { SetProperty(ref _OrigemPagamento, value); }
        }
        #endregion


        public override IntegradorDadosDeRetorno TransmitirArquivo(string baseUrl, string jsonEnvio)
        {
            LogTools.GravaErroArquivo("VendaDadosInicio.TransmitirArquivo", "Arquivo Json de envio: ", jsonEnvio);

            // The reply goes straight into JsonDeserialize with no empty-reply check, so what
            // comes back for an empty body depends on that extension.
            return baseUrl.ObterRetornoApiPost(jsonEnvio, "Integrador/IniciarVenda").JsonDeserialize<IntegradorDadosDeRetorno>();
        }

        public override ValidaRetornoResult ValidarRetorno(IntegradorDadosDeRetorno dadosDeRetorno)
        {
            // The new instance serves only to call ValidaRetornoMFE, which receives the reply to
            // judge.
            IntegradorDadosDeRetorno retorno = new IntegradorDadosDeRetorno();
            return retorno.ValidaRetornoMFE(dadosDeRetorno);
        }

        public Guid GerarGuid()
        {
            // A fresh random GUID, a different value on each call.
            return Guid.NewGuid();
        }
    }
}
