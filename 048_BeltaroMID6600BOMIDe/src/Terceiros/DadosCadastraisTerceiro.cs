/*
 * Collects what is needed to act for one registered emitter. The constructor copies identity, UF,
 * NSU markers and solution id from a MidCadastro record, and three PreencheCom overloads then add
 * token, certificate and product data. Most values sit behind get-only properties, so these four
 * members are the only way to change them, while UltimoNSUDestinacao and the two validity flags
 * are freely settable. The product overload relies on the UF copied by the constructor, and it
 * replaces any environment the constructor stored.
 */
using Beltaro.MID6600.BO.SEFAZ.Transformadores;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.BO.MidTokenCadastroDS;
using Beltaro.MID6601.BO.MidProdutoDS;
using Beltaro.MID6601.BO.VisoesNFCeDS;
using System;
using System.Security.Cryptography.X509Certificates;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Terceiros
{
    public class DadosCadastraisTerceiro
    {
        private MidCadastro _emissor;
        private Guid? _idToken;
        private int? _idTokenGov;
        private string _token;
        private int _idCadastro;
        private int _idGpecon;
        private string _siglaUF;
        private X509Certificate2 _certificado;
        private Int32 _idProduto;
        private Guid _idCadastroProduto;
        private int _lxSituacaoServico;
        private byte _lxAmbiente;
        private bool _indicaContingenciaAuto;
        private bool _indicaAutorizaSincrono;
        private string _ultimoNSU;
        private DateTime? _dataAlteracao;
        private byte? _IdSolucao;

        public MidCadastro Emissor
        {
            get { return _emissor; }
        }

        public Guid? IdToken
        {
            get { return _idToken; }
        }

        public int? IdTokenGov
        {
            get { return _idTokenGov; }
        }

        public string Token
        {
            get { return _token; }
        }

        public int IdCadastro
        {
            get { return _idCadastro; }
        }

        public int IdGpecon
        {
            get { return _idGpecon; }
        }

        public string SiglaUF
        {
            get { return _siglaUF; }
        }

        public X509Certificate2 Certificado
        {
            get { return _certificado; }
        }

        public int IdProduto
        {
            get { return _idProduto; }
        }

        public Guid IdCadastroProduto
        {
            get { return _idCadastroProduto; }
        }

        public int LxSituacaoServico
        {
            get { return _lxSituacaoServico; }
        }

        public byte LxAmbiente
        {
            get { return _lxAmbiente; }
        }

        public bool IndicaContingenciaAuto
        {
            get { return _indicaContingenciaAuto; }
        }
        public bool IndicaAutorizaSincrono
        {
            get { return _indicaAutorizaSincrono; }
        }

        public string UltimoNSU
        {
            get { return _ultimoNSU; }
        }

        public string UltimoNSUDestinacao { get; set; }

        public DateTime? DataAlteracao
        {
            get { return _dataAlteracao; }
        }
        /// <summary>
        /// Plain flags; nothing in this class reads or sets them.
        /// </summary>
        public bool Certificado_Valido { get; set; }
        public bool Token_Valido { get; set; }

        public byte? IdSolucao
        {
            get { return _IdSolucao; }
        }

        /// <summary>
        /// Each instance gets its own helper, used only to turn stored certificate content into an
        /// X509Certificate2.
        /// </summary>
        UtilTransfomadores utiltransfomadores = new UtilTransfomadores();

        public DadosCadastraisTerceiro(MidCadastro emissor, byte? lxAmbiente)
        {
            _emissor = emissor;
            _idCadastro = emissor.IdCadastro;
            _idGpecon = emissor.IdGpecon;
            _siglaUF = emissor.Uf;
            _ultimoNSU = emissor.UltimoNsu;
            UltimoNSUDestinacao = emissor.UltimoNsuDestinacao;
            _dataAlteracao = emissor.DataAlteracao;
            _IdSolucao = emissor.IdSolucao;

            // Assigned only when IsNullOrEmpty reports false; PreencheCom with a product
            // overwrites the field regardless.
            if (!lxAmbiente.IsNullOrEmpty())
                _lxAmbiente = (byte)lxAmbiente;
        }

        public void PreencheCom(MidTokenCadastro token)
        {
            _idToken = token.IdToken;

            // A null IdTokenGov leaves any earlier value in place, whereas IdToken and Token are
            // always overwritten.
            if (token.IdTokenGov != null)
                _idTokenGov = token.IdTokenGov;

            _token = token.Token;
        }

        public void PreencheCom(MidCadastroCertificado certificado)
        {
            // Content and password go to the helper, and the resulting certificate replaces any
            // previous one.
            _certificado = utiltransfomadores.GetCertificado(certificado.Conteudo, certificado.Senha);
        }

        public void PreencheCom(MidCadastroProduto produto)
        {
            // Must stay ahead of the situation lookup, which finds the per-UF record by the
            // _idProduto field rather than by the argument.
            _idProduto = produto.IdProduto;
            _idCadastroProduto = produto.IdCadastroProduto;
            _lxSituacaoServico = GetSituacaoDoServico(produto);
            _lxAmbiente = produto.LxAmbiente;
            _indicaContingenciaAuto = produto.IndicaContingenciaAuto;
            _indicaAutorizaSincrono = produto.IndicaAutorizaSincrono;
        }

        public bool IsEmDPEC()
        {
            // True only when the stored situation equals the CONTINGENCIA_DEPC domain value,
            // compared as a byte.
            return LxSituacaoServico == Convert.ToByte(dmvLxSituacaoServico.CONTINGENCIA_DEPC.Value);
        }

        /// <summary>
        /// Gives the UF-specific setting priority. It starts from NORMAL and takes the situation of
        /// the MidProdutoUf record for _idProduto and SiglaUF when one exists. It falls back to the
        /// product's own situation only if the result is still NORMAL. So a UF record in
        /// contingency wins over a normal product, while a missing or normal UF record lets the
        /// product's contingency through.
        /// </summary>
        public int GetSituacaoDoServico(MidCadastroProduto produto)
        {
            var situacao = Convert.ToInt32(dmvLxSituacaoServico.NORMAL.Value);

            using (var RulesMidProdutoUf = new MidProdutoRules())
            {
                var produtoUf = RulesMidProdutoUf.GetMidProdutoUf(new MidProdutoUf
                {
                    IdProduto = _idProduto,
                    SiglaUf = SiglaUF
                }, true);

                if (produtoUf != null)
                    situacao = produtoUf.LxSituacaoServico;
            }

            if (situacao == Convert.ToInt32(dmvLxSituacaoServico.NORMAL.Value))
                situacao = produto.LxSituacaoServico;

            return situacao;
        }
    }
}
