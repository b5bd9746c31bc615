/*
 * Stores destination invoice records for an issuer and reads them back in batches. Insert_Update
 * upserts each Destinacao by CHAVE_NFE and commits row by row on the shared context edm, which
 * lives until Dispose. Chaves_para_Destinacao reads one registration's rows whose ID_DESTINACAO is
 * above a given value, optionally filtered by two status fields. It returns them in ascending
 * order, capped at 101, so a caller can continue from the last ID_MANIFESTACAO it received.
 */
using Beltaro.MID6601.EDM;
using Beltaro.Resources;
using Beltaro.Tools;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// On the read path only some of these fields are filled; ID_MANIFESTACAO carries
    /// ID_DESTINACAO, and NSU, TIPO_OPERACAO and VALOR_NFE keep their defaults.
    /// </summary>
    public class Destinacao
    {
        public int ID_MANIFESTACAO { get; set; }
        public string NSU { get; set; }
        public string CHAVE_NFE { get; set; }
        public string CNPJ_CPF { get; set; }
        public string NOME { get; set; }
        public string INSCRICAO_ESTADUAL { get; set; }
        public DateTime DATA_EMISSAO { get; set; }
        public Int16 TIPO_OPERACAO { get; set; }
        public Decimal VALOR_NFE { get; set; }
        public DateTime? DATA_AUTORIZACAO { get; set; }
        public DateTime? DATA_CANCELAMENTO { get; set; }
        public Int16? SITUACAO_NFE { get; set; }
        public Int16? SITUACAO_MANIFESTACAO { get; set; }
        public string XML_AUTORIZACAO { get; set; }
        public string XML_RECEBIDO { get; set; }
    }

    public class MidCadastroDestinacaoRules : IDisposable
    {
        public void Dispose()
        {
            edm.Dispose();
        }

        /// <summary>
        /// Each instance owns its own context, and all queries and saves in the class go through
        /// it.
        /// </summary>
        ExtendedMID6601 edm = new ExtendedMID6601();

        public void Insert_Update(List<Destinacao> lstdestinacao, int IdCadastroEmissor)
        {
            MID_CADASTRO_DESTINACAO destinacao = null;
            bool InsercaoDestinacao;
            foreach (Destinacao f in lstdestinacao)
            {
                //Verifica se a Nota já Existe, caso Exista realizar a Atualização dos dados, caso não cria uma nova nota.
                destinacao = edm.MID_CADASTRO_DESTINACAO.Where(t => t.CHAVE_NFE == f.CHAVE_NFE).FirstOrDefault();

                InsercaoDestinacao = false;

                if (destinacao == null)
                {
                    InsercaoDestinacao = true;
                    destinacao = new MID_CADASTRO_DESTINACAO();
                }

                destinacao.ID_CADASTRO = IdCadastroEmissor;
                destinacao.NSU = f.NSU;
                destinacao.CHAVE_NFE = f.CHAVE_NFE;
                destinacao.CNPJ_CPF = f.CNPJ_CPF;
                destinacao.NOME = f.NOME;
                destinacao.INSCRICAO_ESTADUAL = f.INSCRICAO_ESTADUAL.IsNullOrEmpty() ? null : f.INSCRICAO_ESTADUAL;
                destinacao.DATA_EMISSAO = f.DATA_EMISSAO;
                destinacao.TIPO_OPERACAO = f.TIPO_OPERACAO;
                destinacao.VALOR_NFE = f.VALOR_NFE;
                // SITUACAO_NFE must be set on every input item, because .Value throws
                // InvalidOperationException when it is null.
                destinacao.SITUACAO_NFE = f.SITUACAO_NFE.Value;
                
                // These three are written only when supplied, so an update keeps values stored
                // earlier instead of clearing them.
                if (f.DATA_AUTORIZACAO != null) destinacao.DATA_HORA_AUTORIZACAO = f.DATA_AUTORIZACAO.Value;
                if (f.DATA_CANCELAMENTO != null) destinacao.DATA_HORA_CANCELAMENTO = f.DATA_CANCELAMENTO.Value;
                if (f.SITUACAO_MANIFESTACAO != null) destinacao.SITUACAO_MANIFESTACAO = f.SITUACAO_MANIFESTACAO.Value;

                //Verifica se a nota já existe para realizar a inserção no banco.
                if (InsercaoDestinacao == true)
                {
                    edm.AddToMID_CADASTRO_DESTINACAO(destinacao);
                }
                // Saving inside the loop commits each record on its own: if one fails, the records
                // before it stay saved. An empty list does no database work.
                edm.SaveChanges();

            }
        }

        public List<Destinacao> Chaves_para_Destinacao(int UltimoNSU, int IdCadastro, int? SituacaoNFe, int? SituacaoManifestacao)
        {
            List<Destinacao> destinacoes = new List<Destinacao>();

            // UltimoNSU is compared against ID_DESTINACAO. Passing 0 starts from the first row,
            // and passing the ID_MANIFESTACAO of the last item received starts just after it.
            var destin = edm.MID_CADASTRO_DESTINACAO.Where(t => t.ID_DESTINACAO > UltimoNSU && t.ID_CADASTRO == IdCadastro);

            if (SituacaoNFe != null)
                destin = destin.Where(f => f.SITUACAO_NFE == (Int16)SituacaoNFe);

            if (SituacaoManifestacao != null)
                destin = destin.Where(f => f.SITUACAO_MANIFESTACAO == (Int16?)SituacaoManifestacao);

            // Ascending order makes Take return the lowest ids, which keeps successive batches
            // contiguous and free of overlap.
            var q = from t in destin.OrderBy(t => t.ID_DESTINACAO)
                    select new Destinacao
                    {
                        CHAVE_NFE = t.CHAVE_NFE,
                        CNPJ_CPF = t.CNPJ_CPF,
                        NOME = t.NOME,
                        INSCRICAO_ESTADUAL = t.INSCRICAO_ESTADUAL,
                        DATA_EMISSAO = t.DATA_EMISSAO,
                        DATA_AUTORIZACAO = t.DATA_HORA_AUTORIZACAO,
                        DATA_CANCELAMENTO = t.DATA_HORA_CANCELAMENTO,
                        SITUACAO_NFE = (Int16?)t.SITUACAO_NFE,
                        SITUACAO_MANIFESTACAO = t.SITUACAO_MANIFESTACAO,
                        ID_MANIFESTACAO = t.ID_DESTINACAO
                        
                    };

            // The query runs here. For example, with 250 matching rows and UltimoNSU 0, the first
            // 101 by ID_DESTINACAO are returned.
            destinacoes = q.Take(101).AsNoTracking().ToList();
                     

            return destinacoes;
        }
    }
}
