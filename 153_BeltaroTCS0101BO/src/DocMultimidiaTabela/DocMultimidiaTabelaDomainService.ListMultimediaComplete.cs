/*
 * Serves clients a filtered list of multimedia records that carry their table's name and
 * description, and looks up a table's identifier by its name. GetListMultimediaComplete passes the
 * client filter through AdjustFilter into GetMultimidiaCompact2BOByEntitySearch. It runs the
 * resulting query once and returns the rows as an in-memory queryable. GetTcsTabelaUid reads from
 * a separate authorization domain service that it creates on each call. The three private
 * predicates match entity-search metadata against fixed names.
 */
namespace Beltaro.TCS0101.BO.DocMultimidiaTabela {
    using System;
    using System.Data;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Data;
    using Beltaro.TCS0101.EDM;
    using Beltaro.Tools;
    
    [EnableClientAccess()]
    [DocMultimidiaTabelaDomainServiceCustomAuthorization()]
    public partial class DocMultimidiaTabelaDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext {
        /// <summary>
        /// HasSideEffects makes RIA Services clients send this query with HTTP POST instead of GET.
        /// </summary>
        [Query(HasSideEffects = true)]
        public IQueryable<MultimidiaCompact2BO> GetListMultimediaComplete(string filter) {
            // R is still a deferred query, so nothing reaches the database until the ToList below.
            IQueryable<MultimidiaCompact2BO> R =
            this.GetMultimidiaCompact2BOByEntitySearch(this.AdjustFilter(filter));
            {
                        IQueryable<MultimidiaCompact2BO> result;
                        // The first projection into an anonymous type becomes part of the store
                        // query and selects only these eighteen columns. ToList executes that
                        // query, and the second projection then builds each MultimidiaCompact2BO
                        // in memory from the fetched values.
                        result = R.Select(r => new  {
                            ChecksumConteudo = r.ChecksumConteudo, 
                            ChecksumThumbnail = r.ChecksumThumbnail, 
                            Conteudo = r.Conteudo, 
                            DescDocumento = r.DescDocumento, 
                            IdChave = r.IdChave, 
                            IdDocClassificador = r.IdDocClassificador, 
                            LxTipoDocumento = r.LxTipoDocumento, 
                            LxTipoExtensao = r.LxTipoExtensao, 
                            Obs = r.Obs, 
                            OrdemApresentacao = r.OrdemApresentacao, 
                            Thumbnail = r.Thumbnail, 
                            UidChave = r.UidChave, 
                            UidDocumento = r.UidDocumento, 
                            UidTabela = r.UidTabela, 
                            Url = r.Url, 
                            XmlMapeamento = r.XmlMapeamento, 
                            DescTabela = r.DescTabela, 
                            NomeTabela = r.NomeTabela
                            }).ToList().Select(r => new MultimidiaCompact2BO {
                            ChecksumConteudo = r.ChecksumConteudo, 
                            ChecksumThumbnail = r.ChecksumThumbnail, 
                            Conteudo = r.Conteudo, 
                            DescDocumento = r.DescDocumento, 
                            IdChave = r.IdChave, 
                            IdDocClassificador = r.IdDocClassificador, 
                            LxTipoDocumento = r.LxTipoDocumento, 
                            LxTipoExtensao = r.LxTipoExtensao, 
                            Obs = r.Obs, 
                            OrdemApresentacao = r.OrdemApresentacao, 
                            Thumbnail = r.Thumbnail, 
                            UidChave = r.UidChave, 
                            UidDocumento = r.UidDocumento, 
                            UidTabela = r.UidTabela, 
                            Url = r.Url, 
                            XmlMapeamento = r.XmlMapeamento, 
                            DescTabela = r.DescTabela, 
                            NomeTabela = r.NomeTabela
                            }).AsQueryable();
                        // Because the result wraps a list, any sorting, paging or filtering the
                        // client appends runs in memory over every fetched row, not in the
                        // database.
                        return result;
            }
        }
        
        /// <summary>
        /// Esse método busca um determinado item de tabela a partir do nome da sua tabela.
        /// </summary>
        [Ignore()]
        public Guid GetTcsTabelaUid(string tableName) {
            Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService ctx;
            // A new authorization domain service is built on each call to read the table list.
            ctx = new Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService();
            // Filters by an exact comparison of NomeTabela with the given name.
            IQueryable<Beltaro.TCS0101.BO.TcsAutorizacao.TcsTabelaAutorizacao> result = (from i in ctx.GetTcsTabelaAutorizacaoNoAssociations()
                                                                              where i.NomeTabela == tableName
                                                                              select i);
            // Only UidTabela is selected. When no table has that name, FirstOrDefault yields
            // Guid.Empty, and when several match, the first row the query returns wins.
            return result.Select(r=>r.UidTabela).FirstOrDefault();

        }
        
        /// <summary>
        /// Exact, case-sensitive comparison of the searched entity name with a fixed string.
        /// </summary>
        private static bool IsMethodDocMultimidiaTabelaCompact2(EntitySearch entity) {
            return entity.EntityName == "MultimidiaCompact2BO";
        }
        
        /// <summary>
        /// True for a Field expression whose value text is DescTabela or a pair of single quotes.
        /// Value must not be null, since ToString is called on it.
        /// </summary>
        private static bool IsExpressionEmptyDescTabela(EntitySearchExpression expression) {
            return expression.Name == "Field" && (expression.Value.ToString() == "DescTabela" || expression.Value.ToString() == "''");
        }
        
        /// <summary>
        /// Same test as the DescTabela variant, but matching NomeTabela.
        /// </summary>
        private static bool IsExpressionEmptyNomeTabela(EntitySearchExpression expression) {
            return expression.Name == "Field" && (expression.Value.ToString() == "NomeTabela" || expression.Value.ToString() == "''");
        }
    }
}
