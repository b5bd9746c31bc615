using Beltaro.MID6601.BO.Classes.Integracao;
using Beltaro.MID6601.BO.Classes.Integracao.Emissor;
using Beltaro.MID6601.BO.Domains;
using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System;
using System.Linq;
namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Rules para atualizar um emissor SAT, Sefaz ou MBV
    /// </summary>
    public class IntegracaoEmissorAtualizaV2Rules : IntegracaoEmissorV2Rules
    {
        #region Construtor

        public IntegracaoEmissorAtualizaV2Rules() : base() { }
        public IntegracaoEmissorAtualizaV2Rules(ILogger logger) : base(logger) { }
        #endregion

        #region Membros públicos

        /// <summary>
        /// Método responsável por fazer o tratamento dos dados do emissor
        /// </summary>
        /// <param name="emissorData">Objeto que contém os dados do emissor</param>
        public override IntegracaoResponse HandleEmissor(DadosEmissor emissorData)
        {
            // Client user count is reset to zero before the shared flow runs, so an update never
            // carries a user count from the request.
            emissorData.UsuariosClient = 0;

            //Altera o status de ORIGEM de CAD
            processsoIncluisao = false;
            // Update requests skip the fiscal flow certificate check; processsoIncluisao false
            // marks this run as an update, not an inclusion.
            ValidateFiscalFlowCertificado = false;

            // The base flow decides between UpdateEmissor and AddEmissor; here AddEmissor always
            // throws, so only existing issuers get through.
            return ExecuteHandleEmissor(emissorData);
        }

        #endregion

        #region Membros protegidos

        /// <summary>
        /// Sobrescrita para justificar a desabilitação da versão
        /// </summary>
        /// <param name="versaoAtual"></param>
        /// <param name="versaoNova"></param>
        protected override void DisableVersion(string versaoAtual, string versaoNova)
        {
            // Arguments are ignored: this rule set always reports v2 as disabled in favour of
            // v3/AtualizaEmissor.
            base.DisableVersion("v2", "v3/AtualizaEmissor");
        }

        /// <summary>
        /// Atualiza um registro na tabela Middleware
        /// </summary>
        /// <param name="scope">Escopo de conexão do entity framework</param>
        /// <param name="midpfj">Objeto Pessoa da tabela MID_PFJ</param>
        /// <param name="emissor">Objeto que contém as informações do emissor</param>
        protected override void UpdateEmissor(IDBScope scope, MID_PFJ midpfj, DadosEmissor emissor)
        {
            int tipoOP;
            var ctx = scope.ObjectContextAs<Beltaro.MID6601.EDM.MID6601>();

            // Cleanup stays off so products already linked to the issuer are kept; this method
            // only adds missing links.
            parameterPerformCleanup = false;

            // The list reference is loaded explicitly because it is read and written below, and
            // the lazy reference may not be loaded yet.
            midpfj.CADASTRO_LISTAReference.Load();
            midpfj.CADASTRO_LISTA.DATA_GETEMISSORES = DateTime.Now;

            // The same record is logged again after the product step, giving a before and after
            // pair in the log.
            Write_Log_BD(0, 19, "UpdateEmissor", "Dados do Emissor antes atualização", midpfj);

            #region Update Cadastro Produto
            // Deferred query over the request products, passed whole to each AssignProduto call.
            var idProdutos = emissor.Produtos.Select(p => p.Id);

            foreach (var produto in emissor.Produtos)
            {
                var cadastroProduto = scope.ObjectContextAs<Beltaro.MID6601.EDM.MID6601>().MID_CADASTRO_PRODUTO.FirstOrDefault(p => p.ID_CADASTRO_FK == midpfj.CADASTRO_LISTA.ID_CADASTRO && p.ID_PRODUTO_FK == produto.Id);
                #region [P0653][MIDDLEWARE] - Suporte - Produto de Voucher Loja x Beltaro - Tarefa n° 968946 - Inclusão de produto Voucher Loja x Beltaro na aba Produtos 
                // A product already linked to this list is skipped entirely, so a repeated request
                // neither duplicates the link nor creates a second voucher.
                if (cadastroProduto != null)
                    continue;
                #endregion

                AssignProduto(scope, produto, midpfj.CADASTRO_LISTA, idProdutos);

                #region Insert Certificado Beltaro

                // A certificate voucher is made only when the certificate product is newly linked
                // here.
                if (produto.Id == (int)ProdutoTipo.CertificadoBeltaro)
                {
                    MID_CERTIFICADO_VOUCHER_V2 mid_certificado_voucher =
                        CreateMideCertificadoVoucher(midpfj.CNPJ_CPF, emissor.NumeroOP);

                    ctx.MID_CERTIFICADO_VOUCHER_V2.AddObject(mid_certificado_voucher);
                }
                #endregion
            }


            #endregion

            Write_Log_BD(0, 19, "UpdateEmissor", "Dados do Emissor pos atualização", midpfj);

            #region Update ResponsavelLegal
            // EmptyIfNull lets a null legal representative list pass as empty.
            if (emissor.ResponsavelLegal.EmptyIfNull().Any())
            {
                foreach (ResponsavelLegal rl in emissor.ResponsavelLegal)
                {
                    AssignResponsavelLegal(rl, midpfj.ID_MID_PFJ, ctx);
                }
            }
            #endregion

            //cria a op de atualizacao
            tipoOP = int.Parse(dmvLxTipoOP.ATUALIZACAO.Value);
            // An update operation is always recorded, even when no product or representative
            // changed.
            CreateCadastroOP(ctx, emissor.NumeroOP, midpfj.ID_MID_PFJ, tipoOP);
        }

        /// <summary>
        /// Metodo que adiciona um novo emissor
        /// Nesta versão desse método não faz nada pois atualiza deve saber que o emissor existe para poder atualizar
        /// Isso faz com que retorne uma exceção de que cadastro de emissor não existe
        /// </summary>
        /// <param name="scope">Objeto que possibilita a alteração dos registros relacionado a um base de dados</param>
        /// <param name="emissor">Objeto que contém as informações do emissor</param>
        /// <param name="isCertificadoBeltaro">Variavel usada para a verificar se o tipo de criação do emissor e do Certificado Beltaro</param>
        /// <returns>Retorna uma entidade MID_PFJ validada/adicionada</returns>
        protected override MID_PFJ AddEmissor(IDBScope scope, DadosEmissor emissor, bool isCertificadoBeltaro)
        {
            // Creating is refused here, so an unknown issuer ends with an error. The return is
            // only reached if the helper returns.
            DomainExceptionHelper.ThrowAsEmissorException("Emissor não existe");
            return null;
        }
        #endregion
    }
}
