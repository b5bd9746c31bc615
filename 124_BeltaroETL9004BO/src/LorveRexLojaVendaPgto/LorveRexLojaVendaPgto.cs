/*
 * Adds a read-only query, GetJsonLojaVendaTroca, to the domain service. It returns the same
 * LojaVendaTroca IQueryable as GetLojaVendaTroca, under its own two authorization attributes.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using Beltaro.POS9508.EDM;
using Entity = Beltaro.POS9508.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9004.BO.LorveRexLojaVendaPgto
{
    #region Authorization
    #endregion Authorization

    public partial class LorveRexLojaVendaPgtoDomainService
    {
        /// <summary>
        /// The authorization attributes apply to this operation itself, and HasSideEffects = false
        /// marks the query as free of changes.
        /// </summary>
        [LojaVendaTrocaQueryCustomAuthorization]
        [LojaVendaTrocaQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]
        public IQueryable<LojaVendaTroca> GetJsonLojaVendaTroca()
        {
            // This is a direct method call, so any attributes on GetLojaVendaTroca are not
            // evaluated here. The query is returned unexecuted, leaving further composition to the
            // caller.
            return GetLojaVendaTroca();
        }
    }
}
