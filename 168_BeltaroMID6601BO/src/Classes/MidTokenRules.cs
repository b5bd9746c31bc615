/*
 * Looks up tokens, records e-mail sending results on a stored token, and finds the active token
 * tied to an issuer registration. GetToken and GetTokens share one domain service built in the
 * constructor and set its IsSecure flag before each query; Dispose releases it. The other two
 * methods each open their own short-lived EDM context.
 */
namespace Beltaro.MID6601.BO.Classes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Beltaro.MID6601.BO.MidTokenDS;
    using Beltaro.MID6601.BO.MidTokenCadastroDS;
    using MidTokenCadastro = Beltaro.MID6601.BO.MidTokenCadastroDS.MidTokenCadastro;
    using Beltaro.MID6601.EDM;

    public class MidTokenRules : IDisposable
    {

        /// <summary>
        /// Shared by every call; IsSecure stays at whatever the last GetToken or GetTokens call
        /// set.
        /// </summary>
        MidTokenDSDomainService token;

        /// <summary>
        /// Construtor
        /// </summary>
        public MidTokenRules()
        {
            token = new MidTokenDSDomainService();
        }

        public MidToken GetToken(MidToken midToken, bool secure = true)
        {
            token.IsSecure = secure;
            List<MidToken> lstToken = token.GetMidTokenByExample(midToken).ToList();

            // Only the first match is returned; no match gives null.
            return (lstToken.Count > 0) ? lstToken[0] : null;
        }

        public IQueryable<MidToken> GetTokens(bool secure = true)
        {
            token.IsSecure = secure;
            return token.GetMidToken();
        }

        public void Atualiza_Token_Envio_Email(Guid IdToken, DateTime dtEnvio, string sErro_Envio_Email)
        {
            using (var ctx = new EDM.ExtendedMID6601())
            {
                // When no row has this id, tken is null and the assignment below throws.
                EDM.MID_TOKEN tken = (from cadCert in ctx.MID_TOKEN
                                            where cadCert.ID_TOKEN == IdToken
                                            select cadCert).FirstOrDefault();

                tken.DATA_ENVIO_EMAIL = dtEnvio;
                tken.ERRO_ENVIO_EMAIL = sErro_Envio_Email;
                ctx.SaveChanges();
            }
        }

        public MidTokenCadastro Token_Ativo(int id_cadastro_emissor, int idproduto)
        {
            using (var ctx = new EDM.ExtendedMID6601())
            {
                // Matches only when the registration and its token are both active, the token's
                // expiry is later than local DateTime.Now, and the product matches. The first such
                // row is projected to just the token and its gov id, or null if none.
                return ctx.MID_TOKEN_CADASTRO.AsNoTracking()
                    .Where(f => f.ID_CADASTRO_EMISSOR == id_cadastro_emissor &&
                                f.INATIVO == false &&
                                f.MTOKEN.INATIVO == false &&
                                f.MTOKEN.DATA_VALIDADE > DateTime.Now &&
                                f.MTOKEN.ID_PRODUTO == idproduto
                    )
                    .Select(f => new MidTokenCadastro
                    {
                        Token = f.MTOKEN.TOKEN,
                        IdTokenGov = f.MTOKEN.ID_TOKEN_GOV
                    }).FirstOrDefault();
            }
        }

        public void Dispose()
        {
            // Dispose can run safely more than once at this level.
            if (token != null)
                token.Dispose();
        }
    }
}
