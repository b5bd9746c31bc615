/*
 * Gathers user operations: looking up a user's name by id, checking an email address, returning a
 * fixed application id, and resetting a membership password with raw SQL. Each data method opens
 * and disposes its own context, so only the constant is shared. ResetSenha first reads the
 * database model name, then sends the Oracle or non-Oracle form of the same update.
 */
using Beltaro.MID6601.EDM;
using Beltaro.TCS0101.EDM;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.TCS0101_AUTORIZACAO.EDM;
namespace Beltaro.MID6601.BO.Classes
{
    public class TcsUsuarioRules
    {
        const String APPLICATION_ID = "DE02E733-A636-4C41-907F-55C8721FCCDF";

        public string GetUsuarioById(string idUsuario)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                string StatusUsuario = null;
                // The status argument is passed as null, and only the first row returned is used.
                TCS_USUARIO usuario = context.TCS_CONS_TCS_USUARIO(idUsuario, StatusUsuario).FirstOrDefault();
                if (usuario != null)
                {
                    return usuario.NOME_USUARIO;
                }
                else
                {
                    // An unknown id gives an empty string rather than null.
                    return string.Empty;
                }
            }
        }

        public void Valida_email(String email)
        {
            // Null or empty input is rejected before the format check runs.
            if (string.IsNullOrEmpty(email))
                throw new DomainException("Email do Usuário não informado.");

            //Valida Email
            using (Validation val = new Validation())
            {
                if (!val.Valida_Email(email))
                    throw new DomainException("Email do Usuário inválido, favor verificar.");
            }

            if (email.Length > 50)
                throw new DomainException("O Email deve ter no máximo 250 caracteres");
        }

        public String GetApplicationId()
        {
            return APPLICATION_ID;
        }

        public int ResetSenha(string userName)
        {
            string MODELO_BD = "";

            using (Util util = new Util())
            {
                // Only the out value naming the database model is used here.
                util.getConnectionStringEDM_MID6601(out MODELO_BD);
            }

            using (ExtendedTCS0101_AUTORIZACAO context = new ExtendedTCS0101_AUTORIZACAO())
            {
                string query = "";

                // The comparison is case-sensitive, so any other model name takes the non-Oracle
                // branch.
                if (MODELO_BD == "Oracle")
                {
                    // The Oracle form qualifies both tables with their schema and finds the user
                    // by username through a subquery.
                    query = "update LX_TCS_LINXUX_AUTORIZACAO.ora_aspnet_Membership set " +
                                "       password = '<PASSWORD_HASH>', " +
                                "       passwordsalt = '<PASSWORD_SALT>', " +
                                "       passwordquestion = 'Qual é o nome do seu animal de estimação?', " +
                                "       passwordanswer = '<PASSWORD_ANSWER_HASH>'" + 
                                "  where userid = (SELECT userid FROM LX_TCS_LINXUX_AUTORIZACAO.ora_aspnet_Users where username = {0})";
                }
                else
                {
                    query = "UPDATE ASPNET_MEMBERSHIP SET " +
                            "       PASSWORD = '<PASSWORD_HASH>', " +
                            "       PASSWORDSALT = '<PASSWORD_SALT>', " +
                            "       PASSWORDQUESTION = 'Qual é o nome do seu animal de estimação?', " +
                            "       PASSWORDANSWER = '<PASSWORD_ANSWER_HASH>'" +
                            "  WHERE USERID = (SELECT USERID FROM ASPNET_USERS WHERE USERNAME = {0})";
                }

                // ExecuteStoreCommand sends userName as the {0} parameter and returns the rows
                // updated, so 0 means no user matched.
                return context.ExecuteStoreCommand(query.ToString(), userName);
            }
        }
    }
}
