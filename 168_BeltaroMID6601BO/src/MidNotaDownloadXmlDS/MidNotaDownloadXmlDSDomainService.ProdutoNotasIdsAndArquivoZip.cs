/*
 * Part of a domain service over the MID6601 model that gates insert and delete of ProdutoNotasIds
 * behind an authorization check, builds zip archives from text, and looks up a download-schedule
 * parameter. The two entity operations share the instance flag IsSecure: once a check passes,
 * later calls on the same instance skip it. CriarArquivoZip turns a dictionary of entry names and
 * text contents into a UTF-8 zip held in memory and returns its bytes.
 * BuscaParametroAgendaDonwload reports only whether a parameter exists for a padded key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Transactions;
using Beltaro.Business.Tools;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.BO.Classes;
using Beltaro.MID6601.EDM;

namespace Beltaro.MID6601.BO.MidNotaDownloadXmlDS
{
    using MID6601 = Beltaro.MID6601.EDM.MID6601;
    public partial class MidNotaDownloadXmlDSDomainService : LinqToEntitiesDomainService<MID6601>, Beltaro.Data.IDataServiceContext
    {
        [Insert()]
        [ProdutoNotasIdsInsertCustomAuthorization]
        [ProdutoNotasIdsInsertCustomAuthorizationAuto]
        public void InsertProdutoNotasIds(ProdutoNotasIds entity)
        {
            // O objetivo deste bloco de código abaixo é realizar as validações de acesso de todos níveis antes de realizar o processamento do método e validações do fluxo padrão.
            if (!this.IsSecure)
            {
                // The auto attribute is applied by hand only when the framework is not already
                // dispatching this exact operation, for example when another method calls
                // InsertProdutoNotasIds directly and Operation.Name differs.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertProdutoNotasIds"))
                {
                    AuthorizationResult _result = new ProdutoNotasIdsInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_result != AuthorizationResult.Allowed)
                    {
                        // A denied result stops the insert with the attribute's own error message.
                        throw new DomainException(_result.ErrorMessage);
                    }
                    // Marks the instance as authorized, so any later call on it skips this check
                    // entirely.
                    this.IsSecure = true;
                }
            }
        }
    
        [Delete()]
        [ProdutoNotasIdsDeleteCustomAuthorizationAuto]
        [ProdutoNotasIdsDeleteCustomAuthorization]
        public void DeleteProdutoNotasIds(ProdutoNotasIds entity)
        {
            // O objetivo deste bloco de código abaixo é realizar as validações de acesso de todos níveis antes de realizar o processamento do método e validações do fluxo padrão.
            if (!this.IsSecure)
            {
                // Same rule as the insert path, keyed to the name DeleteProdutoNotasIds.
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteProdutoNotasIds"))
                {
                    AuthorizationResult _result = new ProdutoNotasIdsDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    if (_result != AuthorizationResult.Allowed)
                    {
                        throw new DomainException(_result.ErrorMessage);
                    }
                    this.IsSecure = true;
                }
            }
        }

        #region "Invoke Methods Customs"

        [Invoke(HasSideEffects = true)]
        public byte[] CriarArquivoZip(Dictionary<string, string> xmls)
        {
            try
            {
                using (var extraction = new Ionic.Zip.ZipFile(System.Text.Encoding.UTF8))
                {
                    extraction.ParallelDeflateThreshold = -1; //Desabilitar compactação paralela

                    // Each key becomes an entry name and its value becomes that entry's UTF-8
                    // bytes; an empty dictionary yields a valid archive with no entries.
                    foreach (var item in xmls)
                    {
                        extraction.AddEntry(item.Key.ToString(), System.Text.Encoding.UTF8.GetBytes(item.Value));

                    }
                    var mem = new System.IO.MemoryStream();
                    extraction.Save(mem);
                    // ToArray copies the whole buffer whatever the stream position, so no rewind
                    // is needed after Save.
                    return mem.ToArray();
                }

            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }

        }

        // End of Invoke Methods Customs
        #endregion
        #region "Real Methods"

        private bool BuscaParametroAgendaDonwload(string cnpjCpf)
        {
            bool retorno = false;

            using (var parmRules = new Beltaro.MID6601.BO.Classes.TcsParametrosRules())
            {
                // A cnpjCpf of "123" gives the key AGENDA_DOWNLOAD_00000000000123, with eleven
                // zeros padding it to 14 digits.
                string pchave = "AGENDA_DOWNLOAD_" + cnpjCpf.PadLeft(14, '0'); //Sempre os campos em VARCHAR da TCS 14 Digitos

                Beltaro.MID6601.BO.Classes.TcsParametrosRules.Parametro_Valor parametro = new Beltaro.MID6601.BO.Classes.TcsParametrosRules.Parametro_Valor();
                parametro = parmRules.Parametro(pchave, true);

                // Only the presence of a parameter matters; its value is never read.
                if (parametro != null)
                {
                    retorno = true;
                }

            }
            return retorno;
        }

        #endregion
    }
}
