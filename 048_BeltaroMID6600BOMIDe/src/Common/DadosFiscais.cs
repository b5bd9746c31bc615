/*
 * Plain data holder for one fiscal document's values, with a base class of shared fields and three
 * subclasses that add either an issuer CNPJ or a DadosPdv record. Every property is a bare getter
 * and setter over its own private backing field, with no validation, defaults or conversion, so
 * each value reads back exactly as a caller stored it.
 */
using System;
namespace Beltaro.MID6600.BO.MIDe.Common
{
    /// <summary>
    /// Base type shared by the three subclasses below, so code that only needs the common fields
    /// can take any of them as DadosFiscais.
    /// </summary>
    public class DadosFiscais
	{
        /// <summary>
        /// Nullable, so null is a third state distinct from false that callers can test for when
        /// the value was never set.
        /// </summary>
        private bool? _Cancelamento_Extemporaneo;
        public bool? Cancelamento_Extemporaneo
        {
            get { return _Cancelamento_Extemporaneo; }
            set { _Cancelamento_Extemporaneo = value; }
        }

        /// <summary>
        /// The one date field held as DateTime?; dhEmi, dhAutorizacao_SAT and dhCont further down
        /// are plain strings, stored unparsed and unchecked.
        /// </summary>
        private DateTime? _dataHoraRecepcao;
        public DateTime? DataHoraRecepcao
        {
            get { return _dataHoraRecepcao; }
            set { _dataHoraRecepcao = value; }
        }

        private string _xmlCompleto;
        public string xmlCompleto
        {
            get { return _xmlCompleto; }
            set { _xmlCompleto = value; }
        }

        private string _xmlCompleto_Distribuicao_SAT;
        public string xmlCompleto_Distribuicao_SAT
        {
            get { return _xmlCompleto_Distribuicao_SAT; }
            set { _xmlCompleto_Distribuicao_SAT = value; }
        }

        private string _xURLDanfe_SAT;

        public string xURLDanfe_SAT
        {
            get { return _xURLDanfe_SAT; }
            set { _xURLDanfe_SAT = value; }
        }

       
        private string _nserieSAT;
        public string nserieSAT
        {
            get { return _nserieSAT; }
            set { _nserieSAT = value; }
        }

        private string _Status_SAT;
        public string Status_SAT
        {
            get { return _Status_SAT; }
            set { _Status_SAT = value; }
        }

        private string _Descricao_Status_SAT;
        public string Descricao_Status_SAT
        {
            get { return _Descricao_Status_SAT; }
            set { _Descricao_Status_SAT = value; }
        }

        private string _modelo;
        public string Modelo
        {
            get { return _modelo; }
            set { _modelo = value; }
        }

        private string _chaveAcessoRecebida;
        public string chaveAcessoRecebida
        {
            get { return _chaveAcessoRecebida; }
            set { _chaveAcessoRecebida = value; }
        }

        private string _chaveAcessoMid;
        public string chaveAcessoMid
        {
            get { return _chaveAcessoMid; }
            set { _chaveAcessoMid = value; }
        }
        
        /// <summary>
        /// serie and serieSAT are ints, while nserieSAT above is a string; the three are
        /// independent fields and nothing here keeps them consistent.
        /// </summary>
        private int _serie;
        public int serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        private int _serieSAT;
        public int serieSAT
        {
            get { return _serieSAT; }
            set { _serieSAT = value; }
        }

        private long _nNF;
        public long nNF
        {
            get { return _nNF; }
            set { _nNF = value; }
        }

        /// <summary>
        /// Stored separately from nNF with no check that it is greater than or equal to nNF.
        /// </summary>
        private long _nNFFinal;
        public long nNFFinal
        {
            get { return _nNFFinal; }
            set { _nNFFinal = value; }
        }

        private string _dhEmi;
        public string dhEmi
        {
            get { return _dhEmi; }
            set { _dhEmi = value; }
        }

        private string _dhAutorizacao_SAT;
        public string dhAutorizacao_SAT
        {
            get { return _dhAutorizacao_SAT; }
            set { _dhAutorizacao_SAT = value; }
        }

        private byte _tpEmis;
        public byte tpEmis
        {
            get { return _tpEmis; }
            set { _tpEmis = value; }
        }

        /// <summary>
        /// Non-nullable byte, so it reads 0 when never assigned; LxStatusNota further down is a
        /// different, nullable field whose name differs only in case, and setting one leaves the
        /// other unchanged.
        /// </summary>
        private byte _lxStatusNota;
        public byte lxStatusNota
        {
            get { return _lxStatusNota; }
            set { _lxStatusNota = value; }
        }

        private string _CNPJ;
        public string CNPJ
        {
            get { return _CNPJ; }
            set { _CNPJ = value; }
        }

        private string _dhCont;
        public string dhCont
        {
            get { return _dhCont; }
            set { _dhCont = value; }
        }

        private string _xJust;
        public string xJust
        {
            get { return _xJust; }
            set { _xJust = value; }
        }

        private string _email;
        public string email
        {
            get { return _email; }
            set { _email = value; }
        }

        private string _versaoSchema;
        public string VersaoSchema
        {
            get { return _versaoSchema; }
            set { _versaoSchema = value; }
        }

        /// <summary>
        /// Nullable counterpart to lxStatusNota with its own backing field; null here means unset,
        /// whereas lxStatusNota cannot express that.
        /// </summary>
        private byte? _LxStatusNota;
        public byte? LxStatusNota
        {
            get { return _LxStatusNota; }
            set { _LxStatusNota = value; }
        }

        private string _Chave_Cancelamento;
        public string Chave_Cancelamento
        {
            get { return _Chave_Cancelamento; }
            set { _Chave_Cancelamento = value; }
        }

    }

    /// <summary>
    /// Adds only the issuer's CNPJ, kept apart from the inherited CNPJ property, so the two can
    /// hold different values.
    /// </summary>
    public class DadosFiscaisNFeEntrada: DadosFiscais
    {
        private string _cnpjEmissor;
        public string CNPJEmissor
        {
            get { return _cnpjEmissor; }
            set { _cnpjEmissor = value; }
        }
    }

    /// <summary>
    /// Same shape as DadosFiscaisNFC, with a DadosPdv of the same DadosNFCe type; being separate
    /// types lets callers tell the two kinds apart by type alone.
    /// </summary>
    public class DadosFiscaisNFe : DadosFiscais
    {
        private DadosPdvDS.DadosNFCe _dadosPdv;
        public DadosPdvDS.DadosNFCe DadosPdv
        {
            get { return _dadosPdv; }
            set { _dadosPdv = value; }
        }
    }

    /// <summary>
    /// Identical in members to DadosFiscaisNFe; only the type itself differs.
    /// </summary>
    public class DadosFiscaisNFC : DadosFiscais
    {
        private DadosPdvDS.DadosNFCe _dadosPdv;
        public DadosPdvDS.DadosNFCe DadosPdv
        {
            get { return _dadosPdv; }
            set { _dadosPdv = value; }
        }
    }
}
