namespace Beltaro.MID6600.BO.DadosPdvDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    /// <summary>
    /// The members 048's selections set on DadosProcessar beside the issuer and its notes: the
    /// product, the origin and date of the selection, the e-mail counts, the issuer's data of the
    /// incomplete-process selection and the EPEC contingency's batch data.
    /// </summary>
    public partial class DadosProcessar
    {
        /// <summary>
        /// One issuer's notes: the issuer, its CNPJ, the ids of its notes, and of those the ones
        /// that already have a batch on a contingency event service (idNotasEvento may hold the
        /// notes of every issuer; only this issuer's stay).
        /// </summary>
        public DadosProcessar(int idCadastroEmissor, string cnpj, List<int> idNotas, List<int> idNotasEvento)
        {
            IdCadastroEmissor = idCadastroEmissor;
            CNPJ = cnpj;
            NotaList = (idNotas ?? new List<int>()).Select(id => new Nota { IdNota = id }).ToList();
            IdNotasEvento = (idNotasEvento ?? new List<int>()).Where(id => idNotas != null && idNotas.Contains(id)).ToList();
        }

        [DataMember(Name = "IdProduto", EmitDefaultValue = true)]
        public int IdProduto { get; set; }

        [DataMember(Name = "Origem", EmitDefaultValue = true)]
        public int Origem { get; set; }

        [DataMember(Name = "DataAtualizacao", EmitDefaultValue = true)]
        public DateTime DataAtualizacao { get; set; }

        /// <summary>The notes of NotaList that already have a contingency event batch.</summary>
        [DataMember(Name = "IdNotasEvento", EmitDefaultValue = true)]
        public List<int> IdNotasEvento { get; set; }

        /// <summary>What is pending ("EMAIL").</summary>
        [DataMember(Name = "TIPO_OPERACAO", EmitDefaultValue = true)]
        public string TIPO_OPERACAO { get; set; }

        /// <summary>How many are pending for the issuer.</summary>
        [DataMember(Name = "PENDENTES", EmitDefaultValue = true)]
        public int PENDENTES { get; set; }

        [DataMember(Name = "EMISSOR_CHAVE_ACESSO", EmitDefaultValue = true)]
        public string EMISSOR_CHAVE_ACESSO { get; set; }

        [DataMember(Name = "EMISSOR_COD_TERMINAL", EmitDefaultValue = true)]
        public string EMISSOR_COD_TERMINAL { get; set; }

        [DataMember(Name = "EMISSOR_NOME_FANTASIA", EmitDefaultValue = true)]
        public string EMISSOR_NOME_FANTASIA { get; set; }

        [DataMember(Name = "NUMERO_AUT_SEFAZ_NF_OFF_LINE", EmitDefaultValue = true)]
        public string NUMERO_AUT_SEFAZ_NF_OFF_LINE { get; set; }

        [DataMember(Name = "CONTINGENCIA_EPEC", EmitDefaultValue = true)]
        public bool CONTINGENCIA_EPEC { get; set; }

        /// <summary>The fiscal document's model (Modelo_Docto_Fiscal).</summary>
        [DataMember(Name = "MODELO_DOCTO", EmitDefaultValue = true)]
        public int MODELO_DOCTO { get; set; }

        /// <summary>The thread tag of the selection, for the logs.</summary>
        [DataMember(Name = "sNomeThread", EmitDefaultValue = true)]
        public string sNomeThread { get; set; }

        /// <summary>The batch status the notes were selected in.</summary>
        [DataMember(Name = "LxStatusLoteAguardando", EmitDefaultValue = true)]
        public byte LxStatusLoteAguardando { get; set; }

        /// <summary>The service (048's ServicoTipo) the notes go to.</summary>
        [DataMember(Name = "TipoServico", EmitDefaultValue = true)]
        public int TipoServico { get; set; }

        /// <summary>The selection's own arguments.</summary>
        [DataMember(Name = "DadosEntrada", EmitDefaultValue = true)]
        public object DadosEntrada { get; set; }

        [DataMember(Name = "destinatario", EmitDefaultValue = true)]
        public string destinatario { get; set; }
    }
}
