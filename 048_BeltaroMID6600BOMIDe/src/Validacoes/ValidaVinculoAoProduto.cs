/*
 * Checks that the issuer is linked to the product, that the link is active and in date, and that
 * the caller's environment matches it; it then copies the product into the third party's data. The
 * product id comes from an IOperacoesProduto or a TipoProduto, depending on the constructor. Each
 * failed step throws RetornoPadraoException with status 10, 11, 12 or 49, in that order.
 */
using System;
using System.Linq;
using Beltaro.MID6600.BO.Comunicacao;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Produtos;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.Tools;

namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    public class ValidaVinculoAoProduto: AbstractValidaSituacaoCadastral, IRegraSituacaoCadastral
    {      
        protected IOperacoesProduto operacoesProdutos;
        protected TipoProduto tipoProduto;

        public ValidaVinculoAoProduto(DadosCadastraisTerceiro terceiro, IOperacoesProduto operacoesProdutos)
            : base(terceiro)
        {
            this.operacoesProdutos = operacoesProdutos;
        }
        public ValidaVinculoAoProduto(DadosCadastraisTerceiro terceiro, TipoProduto tipoProduto)
            : base(terceiro)
        {
            this.tipoProduto = tipoProduto;
        }
        private int TipoProduto
        {
            get
            {
                // The operations object takes precedence when it is set; otherwise the value given
                // to the second constructor is used.
                if (this.operacoesProdutos != null)
                    return Convert.ToInt32(this.operacoesProdutos.TipoProduto);
                else
                    return Convert.ToInt32(this.tipoProduto);
            }
        }
        public void Valida()
        {
            VerificaVinculoEntreProdutoEEmissor();
            VerificaSeOProdutoEstaInativo();
            var produto = VerificaValidadeDoProdutoERetornaProdutoValido();
            PreencheDadosDoTerceiroComProduto(produto);
        }

        private void VerificaVinculoEntreProdutoEEmissor()
        {
            if (terceiro.Emissor.MidCadastroProdutoList.Count(f => f.IdProduto == TipoProduto) == 0)
            {
                throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(StatusMID.ProdutoNaoVinculadoAoCNPJ));
            }
        }
        private void VerificaSeOProdutoEstaInativo()
        {
            if (terceiro.Emissor.MidCadastroProdutoList.Count(f => f.IdProduto == TipoProduto && f.Inativo == false) == 0)
            {
                throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(StatusMID.ProdutovinculadoInativo));
            }
        }
        private MID6601.BO.VisoesNFCeDS.MidCadastroProduto VerificaValidadeDoProdutoERetornaProdutoValido()
        {
            // Both ends of the usage window are inclusive. For example, if the issuer has one
            // inactive row and one active row whose end date has passed, the link and active
            // checks pass, this filter leaves nothing, and status 12 results.
            var colProduto = terceiro.Emissor.MidCadastroProdutoList.Where(f => f.IdProduto == TipoProduto && f.Inativo == false && f.DataInicioUtlizacao <= System.DateTime.Now && f.DataFinalUtilizacao >= System.DateTime.Now).ToList();
            if (colProduto.Count() == 0)
            {
                throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(StatusMID.ProdutoVinculadoForaValidade));
            }
            return colProduto.FirstOrDefault();
        }
        private void PreencheDadosDoTerceiroComProduto(MID6601.BO.VisoesNFCeDS.MidCadastroProduto produto)
        {
            // When the caller's LxAmbiente is empty the comparison is skipped, so the product
            // row's environment is accepted as it is.
            if ((!terceiro.LxAmbiente.IsNullOrEmpty()) && (produto.LxAmbiente != terceiro.LxAmbiente))
            {
                throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(StatusMID.TpAmbInformadoDifereCadastro)); 
            }
            terceiro.PreencheCom(produto);
        }
    }


  
}
