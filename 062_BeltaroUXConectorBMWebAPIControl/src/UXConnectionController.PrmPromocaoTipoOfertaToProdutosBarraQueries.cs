/*
 * Serves read-only OData endpoints over the Context sets for promotion schedules, promotion offer
 * links, offer types, product colours, products and barcodes. The plain entity-set methods hand
 * back an unexecuted query, either the whole set or one filtered by key, and EnableQuery applies
 * the client's query options to it. The navigation methods load one parent row with the requested
 * navigation property included and read that property back by name through GetPropertyValue. A
 * single related object is wrapped as a one-element sequence, while a collection is passed through
 * as a queryable. Several navigation methods share one route template and differ only in the
 * element type they return.
 */
using System.Linq;
using System.Web.Http;
using System.Web.Http.OData;
using System.Web.Http.OData.Routing;
using Beltaro.LinqExtensions;
using Beltaro.POSConector.BM;
using Beltaro.Tools;

namespace Beltaro.UXConector.BM.WebAPI.Controllers {
    public partial class UXConnectionController : ODataController {

        /// <summary>
        /// The navigation segment from the URL does two jobs: it is the Include path and the
        /// property name read back afterwards, so it has to match a navigation property on
        /// PRM_PROMOCAO_HORARIO. For example, PRM_PROMOCAO_HORARIO(7)/X loads the row whose
        /// ID_PROMOCAO_HORARIO is 7 and then returns its X property.
        /// </summary>
        [ODataRoute("PRM_PROMOCAO_HORARIO({key})/{navigation}")]
        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_HORARIO__PRM_PROMOCAO(
        [FromODataUri] int key, [FromODataUri] string navigation) {
            // Including the navigation fetches the related data in the same query as the parent.
            // FirstOrDefault executes that query at once, so everything after this line works on
            // objects in memory, not on the database.
            var _promocao_horario = Context.PRM_PROMOCAO_HORARIO
                .Include(navigation).FirstOrDefault(e => e.ID_PROMOCAO_HORARIO == key);

            // A key with no matching row skips both branches and the method returns null rather
            // than a sequence.
            if (_promocao_horario != null) {
                // A reference navigation yields one object, and the one-element array lets it
                // share the IQueryable return type with collection navigations. GetPropertyValue
                // is called a second time for the cast, reading the same already-loaded value.
                if (_promocao_horario.GetPropertyValue(navigation) is PRM_PROMOCAO)
                    return new[] {
                        (PRM_PROMOCAO) _promocao_horario.GetPropertyValue(navigation),
                    }.AsQueryable();

                // Any value that is not a single PRM_PROMOCAO must be an ICollection of
                // PRM_PROMOCAO for this cast to succeed. AsQueryable then wraps the in-memory
                // list, so later query operators run in memory.
                return ((System.Collections.Generic.ICollection<PRM_PROMOCAO>) _promocao_horario
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// The key lookup returns a filtered query instead of a single entity. This lets
        /// EnableQuery compose options such as $select or $expand onto it before it runs.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_TIPO_OFERTA([FromODataUri] int key) {
            return Context.PRM_PROMOCAO_TIPO_OFERTA.Where(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);
        }
        /// <summary>
        /// The set is returned without being enumerated, so client options like $filter and $top
        /// become part of the database query.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_PROMOCAO_TIPO_OFERTA() {
            return Context.PRM_PROMOCAO_TIPO_OFERTA;
        }


        /// <summary>
        /// Same pattern as the schedule navigation, keyed on ID_PRM_PROMOCAO_TIPO_OFERTA and
        /// producing PRM_PROMOCAO elements.
        /// </summary>
        [ODataRoute("PRM_PROMOCAO_TIPO_OFERTA({key})/{navigation}")]
        public IQueryable<PRM_PROMOCAO> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_PROMOCAO(
        [FromODataUri] int key, [FromODataUri] string navigation) {
            var _promocao_tipo_oferta = Context.PRM_PROMOCAO_TIPO_OFERTA
                .Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);

            // As above, a missing row leads to null, a single promotion becomes a one-element
            // array, and anything else is cast as a collection.
            if (_promocao_tipo_oferta != null) {
                if (_promocao_tipo_oferta.GetPropertyValue(navigation) is PRM_PROMOCAO)
                    return new[] {
                        (PRM_PROMOCAO) _promocao_tipo_oferta.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRM_PROMOCAO>) _promocao_tipo_oferta
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Uses the same route template as the previous method. Only the element type differs: here
        /// the navigation value is expected to be, or to hold, PRM_TIPO_OFERTA.
        /// </summary>
        [ODataRoute("PRM_PROMOCAO_TIPO_OFERTA({key})/{navigation}")]
        public IQueryable<PRM_TIPO_OFERTA> GetPRM_PROMOCAO_TIPO_OFERTA__PRM_TIPO_OFERTA(
        [FromODataUri] int key, [FromODataUri] string navigation) {
            var _promocao_tipo_oferta = Context.PRM_PROMOCAO_TIPO_OFERTA
                .Include(navigation).FirstOrDefault(e => e.ID_PRM_PROMOCAO_TIPO_OFERTA == key);

            if (_promocao_tipo_oferta != null) {
                // A reference to one offer type is the common shape for this link, and it is
                // returned as a single-item sequence.
                if (_promocao_tipo_oferta.GetPropertyValue(navigation) is PRM_TIPO_OFERTA)
                    return new[] {
                        (PRM_TIPO_OFERTA) _promocao_tipo_oferta.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRM_TIPO_OFERTA>) _promocao_tipo_oferta
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Offer types are keyed by ID_TIPO_OFERTA, not by an ID_PRM_ prefixed column like the link
        /// table.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRM_TIPO_OFERTA> GetPRM_TIPO_OFERTA([FromODataUri] int key) {
            return Context.PRM_TIPO_OFERTA.Where(e => e.ID_TIPO_OFERTA == key);
        }
        /// <summary>
        /// Unfiltered offer-type set, left for EnableQuery to shape.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRM_TIPO_OFERTA> GetPRM_TIPO_OFERTA() {
            return Context.PRM_TIPO_OFERTA;
        }


        /// <summary>
        /// Goes from an offer type back to its promotion links. The navigation value may be a
        /// single PRM_PROMOCAO_TIPO_OFERTA or a collection of them.
        /// </summary>
        [ODataRoute("PRM_TIPO_OFERTA({key})/{navigation}")]
        public IQueryable<PRM_PROMOCAO_TIPO_OFERTA> GetPRM_TIPO_OFERTA__PRM_PROMOCAO_TIPO_OFERTA(
        [FromODataUri] int key, [FromODataUri] string navigation) {
            var _tipo_oferta = Context.PRM_TIPO_OFERTA
                .Include(navigation).FirstOrDefault(e => e.ID_TIPO_OFERTA == key);

            if (_tipo_oferta != null) {
                if (_tipo_oferta.GetPropertyValue(navigation) is PRM_PROMOCAO_TIPO_OFERTA)
                    return new[] {
                        (PRM_PROMOCAO_TIPO_OFERTA) _tipo_oferta.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRM_PROMOCAO_TIPO_OFERTA>) _tipo_oferta
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        } 
        /// <summary>
        /// Product colours have a two-part key. Both PRODUTO equal to key and COR_PRODUTO equal to
        /// key1 must match, so ("P1","02") returns only the row for product P1 in colour 02.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRODUTO_CORES> GetPRODUTO_CORES([FromODataUri] string key, [FromODataUri] string key1) {
            return Context.PRODUTO_CORES.Where(e => e.PRODUTO == key && e.COR_PRODUTO == key1);
        }
        /// <summary>
        /// Whole colour set returned as a query for EnableQuery to filter and page.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRODUTO_CORES> GetPRODUTO_CORES() {
            return Context.PRODUTO_CORES;
        }


        /// <summary>
        /// The route names both key parts, and they bind positionally: PRODUTO fills key and
        /// COR_PRODUTO fills key1. The same composite filter as the keyed lookup selects the parent
        /// row.
        /// </summary>
        [ODataRoute("PRODUTO_CORES(PRODUTO={key},COR_PRODUTO={key1})/{navigation}")]
        public IQueryable<PRODUTOS> GetPRODUTO_CORES__PRODUTOS(
        [FromODataUri] string key, [FromODataUri] string key1, [FromODataUri] string navigation) {
            var _produto_cores = Context.PRODUTO_CORES
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key && e.COR_PRODUTO == key1);

            if (_produto_cores != null) {
                if (_produto_cores.GetPropertyValue(navigation) is PRODUTOS)
                    return new[] {
                        (PRODUTOS) _produto_cores.GetPropertyValue(navigation),
                    }.AsQueryable();

                // If the loaded navigation value is null, the coalesce turns it into an empty
                // sequence, so the response is an empty list rather than an error.
                return ((System.Collections.Generic.ICollection<PRODUTOS>) _produto_cores
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTOS>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Same composite-key route, returning the colour's barcode rows. Each barcode comes back
        /// as one element, or as several when the navigation is a collection.
        /// </summary>
        [ODataRoute("PRODUTO_CORES(PRODUTO={key},COR_PRODUTO={key1})/{navigation}")]
        public IQueryable<PRODUTOS_BARRA> GetPRODUTO_CORES__PRODUTOS_BARRA(
        [FromODataUri] string key, [FromODataUri] string key1, [FromODataUri] string navigation) {
            var _produto_cores = Context.PRODUTO_CORES
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key && e.COR_PRODUTO == key1);

            if (_produto_cores != null) {
                if (_produto_cores.GetPropertyValue(navigation) is PRODUTOS_BARRA)
                    return new[] {
                        (PRODUTOS_BARRA) _produto_cores.GetPropertyValue(navigation),
                    }.AsQueryable();

                // The value must be an ICollection of PRODUTOS_BARRA here; this variant has no
                // empty-sequence fallback.
                return ((System.Collections.Generic.ICollection<PRODUTOS_BARRA>) _produto_cores
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Same composite-key route, returning colour price rows typed as PRODUTOS_PRECO_COR.
        /// </summary>
        [ODataRoute("PRODUTO_CORES(PRODUTO={key},COR_PRODUTO={key1})/{navigation}")]
        public IQueryable<PRODUTOS_PRECO_COR> GetPRODUTO_CORES__PRODUTOS_PRECO_COR(
        [FromODataUri] string key, [FromODataUri] string key1, [FromODataUri] string navigation) {
            var _produto_cores = Context.PRODUTO_CORES
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key && e.COR_PRODUTO == key1);

            if (_produto_cores != null) {
                if (_produto_cores.GetPropertyValue(navigation) is PRODUTOS_PRECO_COR)
                    return new[] {
                        (PRODUTOS_PRECO_COR) _produto_cores.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTOS_PRECO_COR>) _produto_cores
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Products are keyed by the string PRODUTO column, so the key arrives as text from the
        /// URL.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRODUTOS> GetPRODUTOS([FromODataUri] string key) {
            return Context.PRODUTOS.Where(e => e.PRODUTO == key);
        }
        /// <summary>
        /// The full product set is left unexecuted for EnableQuery.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRODUTOS> GetPRODUTOS() {
            return Context.PRODUTOS;
        }


        /// <summary>
        /// This is the first of nine PRODUTOS navigation methods that share this template. Each
        /// loads the product by PRODUTO with the named navigation included, and they differ only in
        /// element type.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTOS_GRIFFES> GetPRODUTOS__PRODUTOS_GRIFFES(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTOS_GRIFFES)
                    return new[] {
                        (PRODUTOS_GRIFFES) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                // A null reference or collection coalesces to an empty sequence, so a product
                // without a brand yields an empty result.
                return ((System.Collections.Generic.ICollection<PRODUTOS_GRIFFES>) _produtos
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTOS_GRIFFES>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Product line navigation; it follows the same load, test and wrap steps as the brand
        /// method.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTOS_LINHAS> GetPRODUTOS__PRODUTOS_LINHAS(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTOS_LINHAS)
                    return new[] {
                        (PRODUTOS_LINHAS) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTOS_LINHAS>) _produtos
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTOS_LINHAS>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Product type navigation, with the same empty-sequence fallback when the value is null.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTOS_TIPOS> GetPRODUTOS__PRODUTOS_TIPOS(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTOS_TIPOS)
                    return new[] {
                        (PRODUTOS_TIPOS) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTOS_TIPOS>) _produtos
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTOS_TIPOS>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Subgroup navigation, using the same steps with PRODUTOS_SUBGRUPO as the element type.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTOS_SUBGRUPO> GetPRODUTOS__PRODUTOS_SUBGRUPO(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTOS_SUBGRUPO)
                    return new[] {
                        (PRODUTOS_SUBGRUPO) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTOS_SUBGRUPO>) _produtos
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTOS_SUBGRUPO>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Size navigation. The value may be a single PRODUTOS_TAMANHOS or a collection of them.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTOS_TAMANHOS> GetPRODUTOS__PRODUTOS_TAMANHOS(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTOS_TAMANHOS)
                    return new[] {
                        (PRODUTOS_TAMANHOS) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTOS_TAMANHOS>) _produtos
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTOS_TAMANHOS>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Subcategory navigation, typed as PRODUTOS_SUBCATEGORIA.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTOS_SUBCATEGORIA> GetPRODUTOS__PRODUTOS_SUBCATEGORIA(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTOS_SUBCATEGORIA)
                    return new[] {
                        (PRODUTOS_SUBCATEGORIA) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTOS_SUBCATEGORIA>) _produtos
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTOS_SUBCATEGORIA>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Collection navigation; a null value is replaced by an empty COLECOES sequence.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<COLECOES> GetPRODUTOS__COLECOES(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is COLECOES)
                    return new[] {
                        (COLECOES) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<COLECOES>) _produtos
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<COLECOES>()).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Colour rows belonging to the product. The cast below requires the value to be an
        /// ICollection of PRODUTO_CORES.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTO_CORES> GetPRODUTOS__PRODUTO_CORES(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTO_CORES)
                    return new[] {
                        (PRODUTO_CORES) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTO_CORES>) _produtos
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        } 
        
        /// <summary>
        /// Price rows of the product, under the same collection-cast requirement.
        /// </summary>
        [ODataRoute("PRODUTOS({key})/{navigation}")]
        public IQueryable<PRODUTOS_PRECOS> GetPRODUTOS__PRODUTOS_PRECOS(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos = Context.PRODUTOS
                .Include(navigation).FirstOrDefault(e => e.PRODUTO == key);

            if (_produtos != null) {
                if (_produtos.GetPropertyValue(navigation) is PRODUTOS_PRECOS)
                    return new[] {
                        (PRODUTOS_PRECOS) _produtos.GetPropertyValue(navigation),
                    }.AsQueryable();

                return ((System.Collections.Generic.ICollection<PRODUTOS_PRECOS>) _produtos
                    .GetPropertyValue(navigation)).AsQueryable();
            }
            return null;
        }
        /// <summary>
        /// Barcodes are looked up by CODIGO_BARRA, a string key, and the result is a filtered query
        /// for EnableQuery.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRODUTOS_BARRA> GetPRODUTOS_BARRA([FromODataUri] string key) {
            return Context.PRODUTOS_BARRA.Where(e => e.CODIGO_BARRA == key);
        }
        /// <summary>
        /// Unfiltered barcode set returned as a composable query.
        /// </summary>
        [EnableQuery]
        public IQueryable<PRODUTOS_BARRA> GetPRODUTOS_BARRA() {
            return Context.PRODUTOS_BARRA;
        }


        /// <summary>
        /// Goes from a barcode to its product colour. When the navigation is a single PRODUTO_CORES
        /// reference, it is returned as a one-element sequence.
        /// </summary>
        [ODataRoute("PRODUTOS_BARRA({key})/{navigation}")]
        public IQueryable<PRODUTO_CORES> GetPRODUTOS_BARRA__PRODUTO_CORES(
        [FromODataUri] string key, [FromODataUri] string navigation) {
            var _produtos_barra = Context.PRODUTOS_BARRA
                .Include(navigation).FirstOrDefault(e => e.CODIGO_BARRA == key);

            if (_produtos_barra != null) {
                if (_produtos_barra.GetPropertyValue(navigation) is PRODUTO_CORES)
                    return new[] {
                        (PRODUTO_CORES) _produtos_barra.GetPropertyValue(navigation),
                    }.AsQueryable();

                // A null navigation value falls back to an empty sequence of PRODUTO_CORES.
                return ((System.Collections.Generic.ICollection<PRODUTO_CORES>) _produtos_barra
                    .GetPropertyValue(navigation) ?? Enumerable.Empty<PRODUTO_CORES>()).AsQueryable();
            }
            // Reached only when no barcode matches the key, in which case the method returns null.
            return null;
        }
    }
}
