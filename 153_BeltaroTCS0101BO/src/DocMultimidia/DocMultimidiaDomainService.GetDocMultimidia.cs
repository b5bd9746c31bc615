/*
 * Exposes a query that projects each DOC_MULTIMIDIA entity into a DocMultimidia object, flattening
 * its classifier's id and description into it and nesting the DOC_MULTIMIDIA_TABELA rows that
 * belong to the same document. The result is an unexecuted IQueryable, so the hosting framework
 * adds any client filters and runs it as one database query.
 */
using System.ComponentModel.DataAnnotations;
using System.Linq;

using Beltaro.TCS0101.EDM;

using Beltaro.Resources.Localization;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.EntityFramework;

namespace Beltaro.TCS0101.BO.DocMultimidia
{
    using TCS0101 = Beltaro.TCS0101.EDM.TCS0101;
    public partial class DocMultimidiaDomainService:LinqToEntitiesDomainService<TCS0101>,Beltaro.Data.IDataServiceContext
    {
        /// <summary>
        /// With HasSideEffects set to true, RIA Services sends this query by HTTP POST rather than
        /// GET.
        /// </summary>
        [DocMultimidiaQueryCustomAuthorization]
        [Query(HasSideEffects = true)]
        public IQueryable<DocMultimidia> GetDocMultimidia()
        {
            // The let binds the classifier navigation once, so its fields are read through a join
            // instead of a separate lookup per row.
            return from dOC_MULTIMIDIA in this.ObjectContext.DOC_MULTIMIDIA
                   let documentoClassificador = dOC_MULTIMIDIA.DOC_CLASSIFICADOR
                   select new DocMultimidia()
                   {
                        // Each property is mapped by hand; a property added to DocMultimidia stays
                        // at its default unless it is assigned here.
                        ChecksumConteudo = dOC_MULTIMIDIA.CHECKSUM_CONTEUDO,
                        ChecksumThumbnail = dOC_MULTIMIDIA.CHECKSUM_THUMBNAIL,
                        Conteudo = dOC_MULTIMIDIA.CONTEUDO,
                        DescDocClassificador = documentoClassificador.DESC_DOC_CLASSIFICADOR,
                        DescDocumento = dOC_MULTIMIDIA.DESC_DOCUMENTO,
                        IdDocClassificador = documentoClassificador.ID_DOC_CLASSIFICADOR,
                        LxTipoDocumento = dOC_MULTIMIDIA.LX_TIPO_DOCUMENTO,
                        LxTipoExtensao = dOC_MULTIMIDIA.LX_TIPO_EXTENSAO,
                        Obs = dOC_MULTIMIDIA.OBS,
                        Thumbnail = dOC_MULTIMIDIA.THUMBNAIL,
                        UidDocumento = dOC_MULTIMIDIA.UID_DOCUMENTO,
                        Url = dOC_MULTIMIDIA.URL,
                        XmlMapeamento = dOC_MULTIMIDIA.XML_MAPEAMENTO,
                        DocMultimidiaTabelaList = from tabela in ObjectContext.DOC_MULTIMIDIA_TABELA
                                                  let documento = tabela.DOC_MULTIMIDIA
                                                  where documento.UID_DOCUMENTO == dOC_MULTIMIDIA.UID_DOCUMENTO
                                                  select new DocMultimidiaTabela()
                                                  {
                                                      // The nested rows are matched by UID_DOCUMENTO, so
                                                      // UidDocumento always equals the parent's.
                                                      // OrdemApresentacao is copied but not used for
                                                      // sorting, so the list has no guaranteed order.
                                                      IdChave = tabela.ID_CHAVE,
                                                      OrdemApresentacao = tabela.ORDEM_APRESENTACAO,
                                                      UidChave = tabela.UID_CHAVE,
                                                      UidDocumento = documento.UID_DOCUMENTO,
                                                      UidTabela = tabela.UID_TABELA
                                                  }
                   };
        }
    }
}
