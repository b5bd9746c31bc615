/*
 * Stores a printed document's content and optional folder under a cash control id, adding the
 * service and fiscal operation ids when they are given.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Beltaro.OmniPOS.Base.Business;
using Beltaro.OmniPOS.FiscalRegister.Business;

namespace Beltaro.OmniPOS
{
    public partial class LjvRepositorioDocumento : LjvRepositorioDocumentoModel
    {
        public static bool InsertNew(Guid? idAtendimento, Guid idCaixaCtrl,
                                      LxTipoDocumentoImpressaoEnum lxTipoDocumento,
                                      string conteudoDocumento, Guid? idEcfOperacao = null,
                                      string diretorioDocumento = null)
        {
            var obj = new LjvRepositorioDocumento
            {
                IdCaixaCtrl = idCaixaCtrl,
                LxTipoDocumento = lxTipoDocumento,
                ConteudoDocumento = conteudoDocumento,
                DiretorioDocumento = diretorioDocumento
            };

            // Each optional id is set only when IsNullOrEmpty reports false; otherwise the
            // property keeps its default.
            if (!idAtendimento.IsNullOrEmpty()) obj.IdAtendimento = idAtendimento ?? Guid.Empty;
            if (!idEcfOperacao.IsNullOrEmpty()) obj.IdEcfOperacao = idEcfOperacao ?? Guid.Empty;

            obj.Save();

            // Returns true once Save returns; this method has no false result of its own.
            return true;
        }
    }
}
