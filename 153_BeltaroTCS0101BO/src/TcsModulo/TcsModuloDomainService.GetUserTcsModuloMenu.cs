/*
 * Builds the menu list for one module from two sources: the menu entries exposed by the
 * authorization domain service and this service's own menu entries for the same module. Entries
 * from both are copied into new TcsModuloMenu objects, then returned once each and sorted.
 */
namespace Beltaro.TCS0101.BO.TcsModulo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel.DomainServices.Server;
    using Beltaro.Tools;
    using Beltaro.TCS0101.BO.TcsAutorizacao;
    

    public partial class TcsModuloDomainService
    {
        
        /// <summary>
        /// HasSideEffects=true makes RIA Services send this query as an HTTP POST rather than a
        /// cacheable GET.
        /// </summary>
        [Query(HasSideEffects=true)]
        public IEnumerable<TcsModuloMenu> GetUserTcsModuloMenu(Guid UidModulo)
        {
            var context = new Beltaro.TCS0101.BO.TcsAutorizacao.TcsAutorizacaoDomainService();

            // ToList runs the filter and the copy at once, so the later Concat and Union work on
            // in-memory objects.
            var tcsmodulomenuAutorizacao = context.GetTcsModuloMenuAutorizacaoNoAssociations()
                                                .Where(i => i.UidModulo == UidModulo)
                                                .Select(result => new TcsModuloMenu()
                            {
                                DescModuloMenu = result.DescModuloMenu,
                                DescModuloMenuSuperior = result.DescModuloMenuSuperior,
                                OrdemNavegacao = result.OrdemNavegacao,
                                UidModulo = result.UidModulo,
                                UidModuloMenu = result.UidModuloMenu,
                                UidModuloMenuSuperior = result.UidModuloMenuSuperior
                            }).ToList();

            var tcsmodulomenu = GetTcsModuloMenuNoAssociations().Where(i => i.UidModulo == UidModulo)
                                                .Select(result => new TcsModuloMenu()
                           {
                               DescModuloMenu = result.DescModuloMenu,
                               DescModuloMenuSuperior = result.DescModuloMenuSuperior,
                               OrdemNavegacao = result.OrdemNavegacao,
                               UidModulo = result.UidModulo,
                               UidModuloMenu = result.UidModuloMenu,
                               UidModuloMenuSuperior = result.UidModuloMenuSuperior
                           }).ToList();

            // Union yields each distinct item once according to TcsModuloMenu's equality, so
            // entries that equal earlier ones are dropped. The result is then ordered by
            // OrdemNavegacao and, for ties, by DescModuloMenu; for example (2,'A'), (1,'C'),
            // (1,'B') becomes (1,'B'), (1,'C'), (2,'A').
            var listatcsmodulomenu = tcsmodulomenuAutorizacao.Concat(tcsmodulomenu)
                                                              .ToList().Union(tcsmodulomenu)
                                                              .OrderBy(i => i.OrdemNavegacao)
                                                              .ThenBy(i => i.DescModuloMenu);
            
            return listatcsmodulomenu.ToList();


        }

    }
}
