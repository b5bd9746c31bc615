using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.DadosPdvDS;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Servicos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using System;

namespace Beltaro.MID6600.BO.MIDe.Implementations
{
    /// <summary>
    /// The purchase invoices (NF-e received by the emitter). MID's schedule calls
    /// ConsultaDestinacao for each emitter it selects (MID.GetConsultaDestinacao); written from that
    /// caller on NF.NFeDistribuicaoDFe's steps, no file held the class.
    /// </summary>
    public partial class NFEntrada
    {
        public string sThread = Funcoes.IntToHex(Funcoes.Seleciona_Numero_Thread());
        public string sNome_Arquivo_Log = Enum.GetName(typeof(TipoProduto), TipoProduto.NFeEntrada) + "_#DATA#";
        private MensagensRetorno msgRetorno = new MensagensRetorno();

        /// <summary>
        /// Asks the SEFAZ for the notes addressed to the emitter from its last destination NSU
        /// (consNFeDest, through ContextoProduto.ConsultaDestinacao) and logs the answer; a failure
        /// is logged as an error and not thrown, so the schedule goes on with the next emitter.
        /// </summary>
        public void ConsultaDestinacao(int idCadastroEmissor)
        {
            RetornoPadrao objRetornoPadrao = null;
            bool bErroProcessamento = false;
            try
            {
                DadosCadastraisTerceiro objTerceiro = FactoryTerceiro.CriaTerceiro(idCadastroEmissor, null);

                ListaServicos listaServicos = new ListaServicos();
                ConfiguracaoServico configServico = new ConfiguracaoServico(objTerceiro, enumTipoEntrada.ConsultaDestinacao, listaServicos, msgRetorno, string.Empty);

                IOperacoesProduto objProduto = FactoryProduto.CriaProduto(TipoProduto.NFeEntrada, objTerceiro);
                objProduto.Thread = sThread;
                objProduto.Nome_Arquivo_Log = sNome_Arquivo_Log;

                ContextoProduto contextoProduto = new ContextoProduto(objProduto, objTerceiro, configServico, listaServicos);
                objRetornoPadrao = contextoProduto.ConsultaDestinacao();
                bErroProcessamento = objRetornoPadrao == null || objRetornoPadrao.cStat == "M9999";
            }
            catch (RetornoPadraoException ex)
            {
                objRetornoPadrao = ex.RetornoPadrao;
                bErroProcessamento = true;
            }
            catch (Exception ex)
            {
                objRetornoPadrao = new RetornoPadrao() { cStat = "M9999", xMotivo = $"Ocorreu um erro ao consultar a destinação do emissor {idCadastroEmissor}.\n{ex}" };
                bErroProcessamento = true;
            }

            if (bErroProcessamento)
                Funcoes.GravaLog_Erro(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFEntrada.ConsultaDestinacao", "Erro", objRetornoPadrao, true, sNome_Arquivo_Log, "");
            else
                Funcoes.GravaLog_Obrigatorio(sThread, "Beltaro.MID6600.BO.MIDe.Implementations.NFEntrada.ConsultaDestinacao", "IdCadastroEmissor=" + idCadastroEmissor, objRetornoPadrao, sNome_Arquivo_Log, "");
        }
    }
}
