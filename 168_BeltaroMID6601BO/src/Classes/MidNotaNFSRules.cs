using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.MID6601.BO.MidNotaNfeDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Keeps the domain service behind the last deferred query in a field, so callers should
    /// dispose this object only after they finish reading that query.
    /// </summary>
    public class MidNotaNFSRules : IDisposable
    {
        private MidNotaNFS.MidNotaNFSDomainService serviceNota;

        /// <summary>
        /// Construtor
        /// </summary>
        public MidNotaNFSRules(bool secure = true)
        {
        }

        /// <summary>
        /// Metodo para retornar Notas
        /// </summary>
        public IQueryable<MidNotaNFS.MidNotaNfs> GetNotas()
        {
            // The service stays in the field because the returned IQueryable is deferred and runs
            // against it later. A using block here would dispose it before enumeration.
            serviceNota = new MidNotaNFS.MidNotaNFSDomainService();
            serviceNota.IsSecure = true;
            return serviceNota.GetMidNotaNfs();
        }

        /// <summary>
        /// Processa a alteração do campo LxStatusHubfiscal na MID_NOTA_NFS.
        /// </summary>
        /// <param name="midNotaNFS">Req.: IdNota, LxStatusHubfiscal.</param>
        public void Update(MidNotaNFS.MidNotaNfs midNotaNFS)
        {
            //Preenche a propriedade NfSerie caso não seja fornecida pela aplicação de origem
            MidNotaNFS.MidNotaNfs oldMidNotaNfs = new MidNotaNFS.MidNotaNfs { IdNota = midNotaNFS.IdNota, LxStatusHubfiscal = 0, NfSerie = string.Empty };
            // Only a null series is filled, with the empty string from the original built below.
            // An empty or whitespace series from the caller is sent unchanged.
            if (midNotaNFS.NfSerie == null)
            {
                midNotaNFS.NfSerie = oldMidNotaNfs.NfSerie; //Response: Notas fiscais criadas em aplicações fora da MID
            }

            serviceNota = new MidNotaNFS.MidNotaNFSDomainService();
            serviceNota.IsSecure = true;
            // The original is built here, not read from the store, so it always has status 0 and
            // an empty series. The update is recorded against these values.
            serviceNota.AddCustomChanges(midNotaNFS, oldMidNotaNfs, ChangeOperation.Update);
            serviceNota.SaveCustomChanges();
        }

        /// <summary>
        /// Processa a alteração do campo LxStatusHubfiscal na MID_NOTA_NFS.
        /// </summary>
        /// <param name="midNotaNFs">Req.: IdNota, LxStatusHubfiscal.</param>
        /// <param name="secure">Parametro para verificar se é necessario chamar o metodo de validar frontoffice.</param>
        public void UpdateNotaNFe(MidNotaNFS.MidNotaNfs midNotaNFs, Boolean secure = true)
        {
            MidNotaNFS.MidNotaNfs oldMidNota = new MidNotaNFS.MidNotaNfs { IdNota = midNotaNFs.IdNota, LxStatusHubfiscal = 0, NfSerie = string.Empty };

            //Preenche a propriedade NfSerie caso não seja fornecida pela aplicação de origem
            if (midNotaNFs.NfSerie == null)
            {
                //Response: Notas fiscais criadas em aplicações fora da MID
                midNotaNFs.NfSerie = oldMidNota.NfSerie;
            }

            // This service is local and disposed when the block ends, so this call does not
            // replace the one held in the field.
            using (MidNotaNFS.MidNotaNFSDomainService midNotaService = new MidNotaNFS.MidNotaNFSDomainService())
            {
                midNotaService.IsSecure = secure;
                midNotaService.AddCustomChanges(midNotaNFs, oldMidNota, ChangeOperation.Update);
                midNotaService.SaveCustomChanges();                
            } //Dispose chamado ao sair do escopo do using.  
        }

        /// <summary>
        /// Busca as Notas que estão na Mid
        /// </summary>
        /// <param name="secure">Parametro para verificar se é necessario chamar o metodo de validar frontoffice</param>
        /// <returns>Lista de notas</returns>
        public IQueryable<MidNotaNFS.MidNotaNfs> GetNotaNFS(Boolean secure = true)
        {
            // Replaces the field, so Dispose later releases only the service from the most recent
            // query call.
            serviceNota = new MidNotaNFS.MidNotaNFSDomainService { IsSecure = secure };
            return serviceNota.GetMidNotaNfs();
        }

        /// <summary>
        /// Busca a NFe na Mid
        /// </summary>
        /// <param name="midNotaNFC">Entidade a ser pesquisavel</param>
        /// <param name="secure">Parametro para verificar se é necessario chamar o metodo de validar frontoffice</param>
        /// <returns>Retorna a NFe existente.</returns>
        public MidNotaNfe GetNotaNFe(MidNotaNfe midNotaNFC, Boolean secure = true)
        {
            using (MidNotaNfeDSDomainService midNota = new MidNotaNfeDSDomainService())
            {
                midNota.IsSecure = secure;
                // ToList runs the query while the service is still open, because it is disposed
                // when the block ends.
                List<MidNotaNfe> notas = midNota.GetMidNotaNfeByExample(midNotaNFC).ToList();
                // Returns null when nothing matches, otherwise the first match in the order the
                // store returns.
                return notas.Count == 0 ? null : notas.FirstOrDefault();
            }
        }

        /// <summary>
        /// Busca as NOTAS na Mid
        /// </summary>
        public IQueryable<MidNotaNFS.MidNotaNfs> GetNotasNFe()
        {
            // Always runs with the front-office check, because the default secure = true is used.
            return GetNotaNFS();
        }

        /// <summary>
        /// Insere a MidNotaNFS
        /// </summary>
        /// <param name="midNotaNfs"></param>
        /// <param name="secure">Parametro para verificar se é necessario chamar o metodo de validar frontoffice</param>
        /// <returns></returns>
        public MidNotaNFS.MidNotaNfs InsertNotaNFe(MidNotaNFS.MidNotaNfs midNotaNfs, Boolean secure = true)
        {
            using (MidNotaNFS.MidNotaNFSDomainService midNotaService = new MidNotaNFS.MidNotaNFSDomainService())
            {
                midNotaService.IsSecure = secure;
                midNotaService.InsertMidNotaNfs(midNotaNfs);
                midNotaService.SaveCustomChanges();
                // Must come after the save, so the returned entity carries the keys generated on
                // insert.
                midNotaNfs.RefreshKeys();
            }

            return midNotaNfs;

        }

        #region IDisposable Members

        public void Dispose()
        {
            // The field is still null when no query method has run.
            if (serviceNota != null)
            {
                serviceNota.Dispose();
            }
        }

        #endregion
    }

}
