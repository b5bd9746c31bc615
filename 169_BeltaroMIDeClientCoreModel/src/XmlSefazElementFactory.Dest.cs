/*
 * Builds the recipient (dest) XML element for electronic invoices and SAT coupons from
 * point-of-sale data. Each method fills a recipient entity and serializes it with
 * utiltransfomadores.SerializarEntidade. The main invoice path also rewrites several text fields
 * of the passed-in DadosNFCe in place before copying them. A type code selects which identifier
 * field is filled, while the cancellation variant infers the identifier kind from its length.
 */
using Beltaro.MID6600.BO.SEFAZ.EntidadesSefaz;
using System;
using Beltaro.Tools;
using Beltaro.MID6600.BO.SEFAZ;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml.Linq;
using NFe.Util;

namespace Beltaro.MIDe.Client.Core.Model
{
    public partial class XmlSefazElementFactory
    {

        #region Métodos de criação de entidades
        
        public XElement dest(DadosNFCe dadosPDV, MidCadastro dadosEmissor, string tpAmb, string versaoSchema)
        {

            // All three identifier fields start null, so only the one chosen by TIPOIDCONS is set;
            // an unrecognized code leaves all three null.
            dest Destinatario = new dest();
            Destinatario.CNPJ = null;
            Destinatario.CPF = null;
            Destinatario.idEstrangeiro = null;
            switch (dadosPDV.TIPOIDCONS)
            {
                case "1":
                    Destinatario.CPF = dadosPDV.IDCONS;
                    break;
                case "2":
                    Destinatario.CNPJ = dadosPDV.IDCONS;
                    break;
                case "3":
                    Destinatario.idEstrangeiro = dadosPDV.IDCONS;
                    break;
            }
            
            // Each value is trimmed, or set to null when empty, and written back into dadosPDV, so
            // the caller's object is changed; the checks below rely on these normalized values.
            dadosPDV.email = ObjectExtension.IsNullOrEmpty(dadosPDV.email) ? null : dadosPDV.email.Trim();
            dadosPDV.xNome = ObjectExtension.IsNullOrEmpty(dadosPDV.xNome) ? null : dadosPDV.xNome.Trim();
            dadosPDV.xLgr = ObjectExtension.IsNullOrEmpty(dadosPDV.xLgr) ? null : dadosPDV.xLgr.Trim();
            dadosPDV.nro = ObjectExtension.IsNullOrEmpty(dadosPDV.nro) ? null : dadosPDV.nro.Trim();
            dadosPDV.xCpl = ObjectExtension.IsNullOrEmpty(dadosPDV.xCpl) ? null : dadosPDV.xCpl.Trim();
            dadosPDV.xBairro = ObjectExtension.IsNullOrEmpty(dadosPDV.xBairro) ? null : dadosPDV.xBairro.Trim();
            dadosPDV.xMun = ObjectExtension.IsNullOrEmpty(dadosPDV.xMun) ? null : dadosPDV.xMun.Trim();

            Destinatario.email = string.IsNullOrEmpty(dadosPDV.email) ? null : dadosPDV.email;
            // Outside production (tpAmb other than "1"), a present name is replaced by the fixed
            // homologation text; an absent name stays null in either environment.
            Destinatario.xNome = string.IsNullOrEmpty(dadosPDV.xNome) ? null : tpAmb == "1" ? dadosPDV.xNome : "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
            // Fields introduced with schema 3.10 are copied only when the parsed version is at
            // least 3.10; for example "3.10" sets them and "2.00" skips them.
            if (utiltransfomadores.GetVersao(versaoSchema) >= 3.10)
            {
                Destinatario.indIEDest = dadosPDV.indIEDest;
                Destinatario.IM = string.IsNullOrEmpty(dadosPDV.IM) ? null : dadosPDV.IM;
                Destinatario.IE = string.IsNullOrEmpty(dadosPDV.IE) ? null : dadosPDV.IE;
                Destinatario.ISUF = string.IsNullOrEmpty(dadosPDV.ISUF) ? null : dadosPDV.ISUF;
            }
            // The address is built only when a street is present; without xLgr, the number, city,
            // CEP and phone are all dropped even if supplied.
            if (!string.IsNullOrEmpty(dadosPDV.xLgr))
            {
                enderDest Enderecodest = new enderDest()
                {
                    xLgr = ObjectExtension.IsNullOrEmpty(dadosPDV.xLgr) ? null : dadosPDV.xLgr,
                    nro = dadosPDV.nro,
                    xCpl = ObjectExtension.IsNullOrEmpty(dadosPDV.xCpl) ? null : dadosPDV.xCpl,
                    xBairro = ObjectExtension.IsNullOrEmpty(dadosPDV.xBairro) ? null : dadosPDV.xBairro
                };

                // A zero or negative code counts as absent and leaves cMun unset, so it is never
                // written as "0".
                if (dadosPDV.cMun > 0)
                { Enderecodest.cMun = Convert.ToString(dadosPDV.cMun); }
                // CEP and phone are reduced with Somente_Numeros and written back to dadosPDV
                // before being copied into the address.
                if (!ObjectExtension.IsNullOrEmpty(dadosPDV.CEP))
                { dadosPDV.CEP = Somente_Numeros(dadosPDV.CEP); }
                if (!ObjectExtension.IsNullOrEmpty(dadosPDV.fone))
                { dadosPDV.fone = Somente_Numeros(dadosPDV.fone); }

                Enderecodest.xMun = ObjectExtension.IsNullOrEmpty(dadosPDV.xMun) ? null : dadosPDV.xMun;
                Enderecodest.UF = dadosPDV.UF;
                Enderecodest.CEP = ObjectExtension.IsNullOrEmpty(dadosPDV.CEP) ? null : dadosPDV.CEP;
                // A country code follows the same rule as cMun: only a positive value is converted
                // and stored.
                if (dadosPDV.cPais > 0)
                { Enderecodest.cPais = Convert.ToString(dadosPDV.cPais); }

                if (!string.IsNullOrEmpty(dadosPDV.xPais))
                { Enderecodest.xPais = dadosPDV.xPais; }

                Enderecodest.fone = ObjectExtension.IsNullOrEmpty(dadosPDV.fone) ? null : dadosPDV.fone;
                Destinatario.enderDest = Enderecodest;
            }
            return utiltransfomadores.SerializarEntidade(typeof(dest), Destinatario);

        }

        public XElement destSAT(DadosNFCe dadosPDV, MidCadastro dadosEmissor)
        {
            destSAT Destinatario = new destSAT();
            Destinatario.CNPJ = null;
            Destinatario.CPF = null;
            switch (dadosPDV.TIPOIDCONS)
            {
                case "1":
                    Destinatario.CPF = dadosPDV.IDCONS;
                    break;
                case "2":
                    Destinatario.CNPJ = dadosPDV.IDCONS;
                    break;
            }
            dadosPDV.xNome = ObjectExtension.IsNullOrEmpty(dadosPDV.xNome) ? null : dadosPDV.xNome.Trim();
            // The name is copied only when a CPF or CNPJ was chosen; with any other type code,
            // xNome stays unset even if one was given.
            if (dadosPDV.TIPOIDCONS == "1" || dadosPDV.TIPOIDCONS == "2")
            {
                Destinatario.xNome = string.IsNullOrEmpty(dadosPDV.xNome) ? null : dadosPDV.xNome;
            }
            
            return utiltransfomadores.SerializarEntidade(typeof(destSAT), Destinatario);

        }

        public XElement destSAT_Cancelamento(string CNPJDest)
        {
            destSAT destSAT = new destSAT();            
            destSAT.CNPJ = null;
            destSAT.CPF = null;
            if (!ObjectExtension.IsNullOrEmpty(CNPJDest))
            {
                // Length alone decides the kind: a 14-character value goes to CNPJ and an
                // 11-character value to CPF. A null or empty input leaves both fields null.
                if (CNPJDest.Length > 11)
                {
                    destSAT.CNPJ = CNPJDest;
                }
                else
                {
                    destSAT.CPF = CNPJDest;
                }
            }
            return utiltransfomadores.SerializarEntidade(typeof(destSAT), destSAT);
        }
        #endregion
    }
}
