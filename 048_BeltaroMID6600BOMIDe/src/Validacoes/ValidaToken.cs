/*
 * Checks that the third party has a usable token and copies the chosen one into its registration
 * data. Valida runs four steps in a fixed order over the same list, so the thrown status names the
 * first condition that fails.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.MIDe.Common.Enums;
using Beltaro.MID6600.BO.MIDe.Common.Exceptions;
using Beltaro.MID6600.BO.MIDe.Terceiros;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.BO.MidTokenCadastroDS;

namespace Beltaro.MID6600.BO.MIDe.Validacoes
{
    public class ValidaToken: AbstractValidaSituacaoCadastral, IRegraSituacaoCadastral
    {
        public ValidaToken(DadosCadastraisTerceiro terceiro)
            : base(terceiro)
        { }

        public void Valida()
        {
            List<MidTokenCadastro> colTokensValidos = VerificaSeExistemTokensCadastrados();
            VerificaSeOsTokensCadastradosEstaoAtivos(colTokensValidos);
            VerificaSeHaTokenForaDaValidade(colTokensValidos);
            PreencheDadosCadastraisDoTerceiroComTokenValido(colTokensValidos);
        }

        

       private List<MidTokenCadastro> VerificaSeExistemTokensCadastrados()
       {
           IList<MidTokenCadastro> colTokens = null;
           using (var dataSet = new MidTokenCadastroRules())
           {
               // GetHashCode on an int-backed enum returns its underlying number, which gives the
               // product id stored on the token rows.
               var IdProduto = Comunicacao.TipoProduto.Token.GetHashCode();
               colTokens = dataSet.GetTokensCadastro(true).Where(f => f.IdCadastro == terceiro.IdCadastro && f.IdProduto == IdProduto).ToList();
           }
           // Only tokens belonging to this party and to the token product count; an empty list
           // stops here with status 36.
           if (colTokens.Count() == 0)
            {
                throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(StatusMID.NaoExistemTokensCadastrados));
            }
           return colTokens.ToList();
       }
       private void VerificaSeHaTokenForaDaValidade(List<MidTokenCadastro> colTokens)
       {
           // A token passes only if it is active and not expired. For example, one inactive token
           // valid until next year plus one active token that expired yesterday pass the active
           // check but fail here with 38.
           if (colTokens.Count(f => f.DataValidade >= System.DateTime.Now && f.Inativo == false && f.TokenInativo == false) == 0)
           {
               throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(StatusMID.TokenForaDaValidade));
           }
       }
       private void VerificaSeOsTokensCadastradosEstaoAtivos(List<MidTokenCadastro> colTokens)
       {
           if (colTokens.Count(f => f.Inativo == false && f.TokenInativo == false) == 0)
           {
               throw new RetornoPadraoException(mensagensRetorno.RetornoPadrao(StatusMID.TokenInativo));
           }
       }
       private void PreencheDadosCadastraisDoTerceiroComTokenValido(List<MidTokenCadastro> colTokens)
       {
           // The earlier check guarantees at least one row matches this same filter; when several
           // match, the first in list order is used.
           MidTokenCadastro token = colTokens.Where(f => f.Inativo == false && f.TokenInativo == false && f.DataValidade >= System.DateTime.Now).ToList().FirstOrDefault();
           terceiro.PreencheCom(token);
       }
    }

   
}
