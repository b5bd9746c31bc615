/*
 * Exposes read queries of a WCF RIA Services domain service that project the DOC_MULTIMIDIA and
 * DOC_MULTIMIDIA_TABELA entity sets into flat DocMultimidia and DocMultimidiaTabela objects. Each
 * Json-prefixed query has HasSideEffects=false, which lets clients call it with HTTP GET, and
 * returns the result of a matching query flagged HasSideEffects=true, which RIA Services calls
 * through POST. The queries return IQueryable, so nothing runs until the framework enumerates
 * them, and client filters compose into the same SQL.
 */
namespace Beltaro.TCS0101.BO.DocMultimidia
{
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.TCS0101.EDM;
    using System.Data.Objects;

    [DocMultimidiaDomainServiceCustomAuthorization]
    [EnableClientAccess()]
    public partial class DocMultimidiaDomainService : LinqToEntitiesDomainService<Beltaro.TCS0101.EDM.TCS0101>, Beltaro.Data.IDataServiceContext
    {
        [Query(HasSideEffects=false)]
        [DocMultimidiaTabelaQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaTabela> GetJsonDocMultimidiaTabela()
        {
            return this.GetDocMultimidiaTabela();
        }
        
        [Query(HasSideEffects=true)]
        [DocMultimidiaTabelaQueryCustomAuthorization()]
        public IQueryable<DocMultimidiaTabela> GetDocMultimidiaTabela()
        {
            // The query is deferred. Reading entity0.DOC_MULTIMIDIA.UID_DOCUMENTO inside the
            // projection becomes a join in the generated SQL, so the related entity is not loaded
            // per row.
            return from entity0 in this.ObjectContext.DOC_MULTIMIDIA_TABELA
            select new DocMultimidiaTabela() {
                    IdChave = entity0.ID_CHAVE,
                    OrdemApresentacao = entity0.ORDEM_APRESENTACAO,
                    UidChave = entity0.UID_CHAVE,
                    UidDocumento = entity0.DOC_MULTIMIDIA.UID_DOCUMENTO,
                    UidTabela = entity0.UID_TABELA};
        }

        [Query(HasSideEffects=false)]
        [DocMultimidiaQueryCustomAuthorization()]
        public IQueryable<DocMultimidia> GetJsonDocMultimidiaNoAssociations()
        {
            return this.GetDocMultimidiaNoAssociations();
        }
        
        [Query(HasSideEffects=true)]
        [DocMultimidiaQueryCustomAuthorization()]
        public IQueryable<DocMultimidia> GetDocMultimidiaNoAssociations()
        {
            return from entity0 in this.ObjectContext.DOC_MULTIMIDIA
            select new DocMultimidia() {
                    // Both DOC_CLASSIFICADOR fields come through the navigation property and are
                    // resolved by a join in the same SQL statement.
                    ChecksumConteudo = entity0.CHECKSUM_CONTEUDO,
                    ChecksumThumbnail = entity0.CHECKSUM_THUMBNAIL,
                    Conteudo = entity0.CONTEUDO,
                    DescDocClassificador = entity0.DOC_CLASSIFICADOR.DESC_DOC_CLASSIFICADOR,
                    DescDocumento = entity0.DESC_DOCUMENTO,
                    IdDocClassificador = entity0.DOC_CLASSIFICADOR.ID_DOC_CLASSIFICADOR,
                    LxTipoDocumento = entity0.LX_TIPO_DOCUMENTO,
                    LxTipoExtensao = entity0.LX_TIPO_EXTENSAO,
                    Obs = entity0.OBS,
                    Thumbnail = entity0.THUMBNAIL,
                    UidDocumento = entity0.UID_DOCUMENTO,
                    Url = entity0.URL,
                    XmlMapeamento = entity0.XML_MAPEAMENTO};
        }
        [DocMultimidiaTabelaQueryCustomAuthorization()]
        [Query(HasSideEffects=false)]
        public IQueryable<DocMultimidiaTabela> GetJsonDocMultimidiaTabelaNoAssociations()
        {
            // Shares the filter-free query with the POST-bound variant, so both endpoints return
            // the same projection.
            return this.GetDocMultimidiaTabelaNoAssociations();
        }
    }
}
