/*
 * Provides entity metadata and blank template records for a domain service's entity types.
 * GetMetaData turns a full entity type name into a list of descriptors, each naming the class, its
 * parent, its clear/query/counting method names and its functional-point properties, and returns
 * that list serialized as a string. Each descriptor's ClearMethodName names one of the Clear
 * methods below. Each Clear method returns a list with one default instance, and the three parent
 * types also get a child list holding one default child. Each ClearJson method returns the same
 * result as its Clear counterpart, and GetJsonLojaTransitoEntradas returns GetLojaTransitoEntradas
 * under extra authorization attributes.
 */
using System;
using System.Collections;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using System.Collections.Generic;
using Beltaro.Tools;
using System.Transactions;
using Beltaro.POS9531.EDM;
using Beltaro.POS9522.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.Business.Tools;
using Beltaro.POS9503.EDM;

namespace Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas
{
    [EnableClientAccess()]
    [LjEtlLojaTransitoEntradasDomainServiceCustomAuthorization]
    public partial class LjEtlLojaTransitoEntradasDomainService
    {

      	/// <summary>
      	/// Each if block is tested on its own, so one name can add more than one descriptor, in
      	/// block order. For example, "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas"
      	/// adds LojaEntradas (ParentClassName null) and then LojaEntradasProduto (ParentClassName
      	/// "LojaEntradas"). A name that matches no block, including a child type's own name, gives
      	/// an empty list, which is still serialized and returned.
      	/// </summary>
      	[Invoke(HasSideEffects = true)]
        public string GetMetaData(string entityName)
        {            
            // Entries appear in the order the blocks add them, so a parent descriptor always comes
            // before its child descriptor.
            List<BeltaroEntityReferenceInfo> EntityReferenceInfoList = new List<BeltaroEntityReferenceInfo>();
            // Type.GetType resolves the type from the literal full name, so the namespace and
            // class strings in each block must match the real type exactly.
            if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaTransitoEntradas"))
            {
                //A entidade principal não tem uma entidade pai
                EntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaTransitoEntradas", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas", ParentClassName = null, DisplayName = "LojaTransitoEntradas", ClearMethodName = "ClearLojaTransitoEntradas", QueryMethodName = "GetPagedLojaTransitoEntradas", CountingMethodName = "GetLojaTransitoEntradasCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaTransitoEntradas"), false) });
            }
                  // This repeats the parent's name test so that the child descriptor is added
                  // right after its parent's.
                  if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaTransitoEntradas"))
            {
                //LojaTransitoEntradasProduto tem como parent a entidade LojaTransitoEntradas
                EntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaTransitoEntradasProduto", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas", ParentClassName = "LojaTransitoEntradas", DisplayName = "LojaTransitoEntradasProduto", ClearMethodName = "ClearLojaTransitoEntradasProduto", QueryMethodName = "GetPagedLojaTransitoEntradasProduto", CountingMethodName = "GetLojaTransitoEntradasProdutoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaTransitoEntradasProduto"), false) });
            }
                  // LojaEntradas follows the same two-block pattern as LojaTransitoEntradas:
                  // parent first, then LojaEntradasProduto as its child.
                  if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas"))
            {
                //A entidade principal não tem uma entidade pai
                EntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradas", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas", ParentClassName = null, DisplayName = "LojaEntradas", ClearMethodName = "ClearLojaEntradas", QueryMethodName = "GetPagedLojaEntradas", CountingMethodName = "GetLojaEntradasCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas"), false) });
            }
                  if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradas"))
            {
                //LojaEntradasProduto tem como parent a entidade LojaEntradas
                EntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradasProduto", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas", ParentClassName = "LojaEntradas", DisplayName = "LojaEntradasProduto", ClearMethodName = "ClearLojaEntradasProduto", QueryMethodName = "GetPagedLojaEntradasProduto", CountingMethodName = "GetLojaEntradasProdutoCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradasProduto"), false) });
            }
                  // LojaEntradasDif has a single block with no child descriptor, so its name
                  // yields exactly one entry.
                  if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradasDif"))
            {
                //A entidade principal não tem uma entidade pai
                EntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "LojaEntradasDif", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas", ParentClassName = null, DisplayName = "LojaEntradasDif", ClearMethodName = "ClearLojaEntradasDif", QueryMethodName = "GetPagedLojaEntradasDif", CountingMethodName = "GetLojaEntradasDifCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.LojaEntradasDif"), false) });
            }
                  // wLojaTransitoEntradas uses the same parent/child pattern, and its child class
                  // name ends in "Produtos" rather than "Produto".
                  if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas"))
            {
                //A entidade principal não tem uma entidade pai
                EntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "wLojaTransitoEntradas", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas", ParentClassName = null, DisplayName = "wLojaTransitoEntradas", ClearMethodName = "ClearwLojaTransitoEntradas", QueryMethodName = "GetPagedwLojaTransitoEntradas", CountingMethodName = "GetwLojaTransitoEntradasCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas"), false) });
            }
                  if (entityName.InList("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradas"))
            {
                //wLojaTransitoEntradasProdutos tem como parent a entidade wLojaTransitoEntradas
                EntityReferenceInfoList.Add(new BeltaroEntityReferenceInfo() { ClassName = "wLojaTransitoEntradasProdutos", NameSpace = "Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas", ParentClassName = "wLojaTransitoEntradas", DisplayName = "wLojaTransitoEntradasProdutos", ClearMethodName = "ClearwLojaTransitoEntradasProdutos", QueryMethodName = "GetPagedwLojaTransitoEntradasProdutos", CountingMethodName = "GetwLojaTransitoEntradasProdutosCounting", Properties = ObjectExtension.GetFunctionalPoints(Type.GetType("Beltaro.ETL9001.BO.LjEtlLojaTransitoEntradas.wLojaTransitoEntradasProdutos"), false) });
            }
            // The list is returned as one serialized string, not as typed objects, so the caller
            // has to deserialize it into BeltaroEntityReferenceInfo items.
            return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(EntityReferenceInfoList);
        }
        
        /// <summary>
        /// This returns the same template as ClearLojaTransitoEntradas. The two differ only in the
        /// HasSideEffects flag on the Query attribute.
        /// </summary>
        [Query(HasSideEffects = false)]
         public IEnumerable<LojaTransitoEntradas> ClearJsonLojaTransitoEntradas()
        {
            return this.ClearLojaTransitoEntradas();
         }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTransitoEntradas> ClearLojaTransitoEntradas()
        {
            // The template holds exactly one default parent record.
            List<LojaTransitoEntradas> LojaTransitoEntradasList = new List<LojaTransitoEntradas>();
            LojaTransitoEntradasList.Add(new LojaTransitoEntradas());
            // Index 0 is the instance added just above. Giving it a one-element child list makes
            // the template show the nested shape, so it returns one parent holding one blank
            // child.
            LojaTransitoEntradasList[0].LojaTransitoEntradasProdutoList = new List<LojaTransitoEntradasProduto>() { new LojaTransitoEntradasProduto() };
            return LojaTransitoEntradasList;
        }
          
        [Query(HasSideEffects = false)]
         public IEnumerable<LojaTransitoEntradasProduto> ClearJsonLojaTransitoEntradasProduto()
        {
            // This delegates unchanged. Only the HasSideEffects value of the attribute differs
            // from ClearLojaTransitoEntradasProduto.
            return this.ClearLojaTransitoEntradasProduto();
         }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaTransitoEntradasProduto> ClearLojaTransitoEntradasProduto()
        {
            // This returns one default child on its own. Nothing here links it to a parent record.
            return new List<LojaTransitoEntradasProduto> { new LojaTransitoEntradasProduto() };
        }
          
        [Query(HasSideEffects = false)]
         public IEnumerable<LojaEntradas> ClearJsonLojaEntradas()
        {
            return this.ClearLojaEntradas();
         }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradas> ClearLojaEntradas()
        {
            // This builds the same shape as the LojaTransitoEntradas template: one default
            // LojaEntradas whose child list holds one default LojaEntradasProduto.
            List<LojaEntradas> LojaEntradasList = new List<LojaEntradas>();
            LojaEntradasList.Add(new LojaEntradas());
            LojaEntradasList[0].LojaEntradasProdutoList = new List<LojaEntradasProduto>() { new LojaEntradasProduto() };
            return LojaEntradasList;
        }
          
        [Query(HasSideEffects = false)]
         public IEnumerable<LojaEntradasProduto> ClearJsonLojaEntradasProduto()
        {
            return this.ClearLojaEntradasProduto();
         }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasProduto> ClearLojaEntradasProduto()
        {
            // This returns a single default LojaEntradasProduto with no parent attached.
            return new List<LojaEntradasProduto> { new LojaEntradasProduto() };
        }
          
        [Query(HasSideEffects = false)]
         public IEnumerable<LojaEntradasDif> ClearJsonLojaEntradasDif()
        {
            return this.ClearLojaEntradasDif();
         }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<LojaEntradasDif> ClearLojaEntradasDif()
        {
            // LojaEntradasDif has no child collection, so the template is just one default
            // instance.
            return new List<LojaEntradasDif> { new LojaEntradasDif() };
        }
          
        [Query(HasSideEffects = false)]
         public IEnumerable<wLojaTransitoEntradas> ClearJsonwLojaTransitoEntradas()
        {
            return this.ClearwLojaTransitoEntradas();
         }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaTransitoEntradas> ClearwLojaTransitoEntradas()
        {
            List<wLojaTransitoEntradas> wLojaTransitoEntradasList = new List<wLojaTransitoEntradas>();
            wLojaTransitoEntradasList.Add(new wLojaTransitoEntradas());
            // The child list property here is wLojaTransitoEntradasProdutosList, and it is filled
            // with one default child so the template shows the nested shape.
            wLojaTransitoEntradasList[0].wLojaTransitoEntradasProdutosList = new List<wLojaTransitoEntradasProdutos>() { new wLojaTransitoEntradasProdutos() };
            return wLojaTransitoEntradasList;
        }
          
        [Query(HasSideEffects = false)]
         public IEnumerable<wLojaTransitoEntradasProdutos> ClearJsonwLojaTransitoEntradasProdutos()
        {
            return this.ClearwLojaTransitoEntradasProdutos();
         }
        
        [Query(HasSideEffects = true)]
        public IEnumerable<wLojaTransitoEntradasProdutos> ClearwLojaTransitoEntradasProdutos()
        {
            // This returns a single default wLojaTransitoEntradasProdutos with no parent attached.
            return new List<wLojaTransitoEntradasProdutos> { new wLojaTransitoEntradasProdutos() };
        }


        /// <summary>
        /// This carries two custom authorization attributes plus the Query attribute, and returns
        /// the IQueryable from GetLojaTransitoEntradas unchanged, so any filtering or paging comes
        /// from that method and the query the caller composes.
        /// </summary>
        [LojaTransitoEntradasQueryCustomAuthorizationAuto]
        [Query(HasSideEffects = false)]        
        [LojaTransitoEntradasQueryCustomAuthorization]
        public IQueryable<LojaTransitoEntradas> GetJsonLojaTransitoEntradas()
		{
            return this.GetLojaTransitoEntradas();
		}
    }    
}
