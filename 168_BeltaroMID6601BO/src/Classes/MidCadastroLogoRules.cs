/*
 * Reads one logo row for a registration, found either by the tax number on its linked registration
 * or by the registration id, and copies its columns into a MidCadastroLogo. Each method opens and
 * disposes its own ExtendedMID6601 context, so calls share no state and need no order.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using Beltaro.Tools;
using Beltaro.MID6601.BO.MidCadastroLogoDS;
using System.Data.Entity;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;
using Ionic.Zip;

namespace Beltaro.MID6601.BO.Classes
{
    public class MidCadastroLogoRules
    {
        /// <summary>
        /// Follows MID_CADASTRO to CADASTRO and matches CNPJ_CPF exactly against cnpj; returns null
        /// when nothing matches, or the first row if several do.
        /// </summary>
        public MidCadastroLogo GetByCNPJ(String cnpj)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                return (from o in context.MID_CADASTRO_LOGO.Include(o => o.MID_CADASTRO)
                        where o.MID_CADASTRO.CADASTRO.CNPJ_CPF.Equals(cnpj)
                        select new MidCadastroLogo
                        {
                            IdCadastroLogo = o.ID_CADASTRO_LOGO,
                            IdCadastro = o.ID_CADASTRO,
                            Logo = o.LOGO,
                            LogoEmBranco = o.LOGO_EM_BRANCO
                        }).FirstOrDefault();
            }
        }

        /// <summary>
        /// Matches the foreign key ID_CADASTRO, not ID_CADASTRO_LOGO; returns null when the
        /// registration has no logo row.
        /// </summary>
        public MidCadastroLogo GetByIdCadastro(int id)
        {
            using (ExtendedMID6601 context = new ExtendedMID6601())
            {
                return (from o in context.MID_CADASTRO_LOGO
                    where o.ID_CADASTRO == id
                    select new MidCadastroLogo
                           {
                               IdCadastroLogo = o.ID_CADASTRO_LOGO,
                               IdCadastro = o.ID_CADASTRO,
                               Logo = o.LOGO,
                               LogoEmBranco = o.LOGO_EM_BRANCO
                           }).FirstOrDefault();
            }
        }
    }
}
