/*
 * Forwards create, change and remove requests for the product lookup entities (groups, subgroups,
 * lines, griffes, types, sizes, categories, subcategories, photos, segments, solutions, models) to
 * each entity's ApplyChanges call against the shared ObjectContext, passing the matching
 * ChangeOperation. Subgroups and subcategories also pass their parent entity, and skip the call
 * when that parent is itself being deleted in the same change set. The second half holds static
 * string predicates that recognise an EntitySearch by entity name, and EntitySearchExpression
 * fields by a fixed name or by literal expression text. Each entity has one Search, one FiltroRep
 * and one TabelaRep predicate, except Produtos, which has no write methods here.
 */
using System;
using System.Data.Objects.SqlClient;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using Beltaro.Tools;
using Beltaro.Business.Tools;
using Entity = Beltaro.Data.Entity;

namespace Beltaro.ETLOmni.BO.BeltaroOmniProdutos
{
    public partial class BeltaroOmniProdutosDomainService : LinqToEntitiesDomainService<Beltaro.Omni.Stage.ERP.EDM.Omni_Stage_ERP>, Beltaro.Data.IDataServiceContext
    {

        /// <summary>
        /// RIA Services picks this method through the [Update] attribute when a submitted change
        /// set contains a modified ProdutosGrupo; the authorization attribute beside it is applied
        /// to the same operation.
        /// </summary>
        [Update]
        [ProdutosGrupoUpdateCustomAuthorization()]
        public void UpdateProdutosGrupo(ProdutosGrupo entity)
        {
            // The null second argument and the absence of a parent argument are the same in every
            // entity without a parent; only the ChangeOperation value differs between its Update,
            // Insert and Delete methods.
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        /// <summary>
        /// Called for each new ProdutosGrupo in a submit; the same ObjectContext is shared by all
        /// methods in the change set, so the whole set is persisted together once the domain
        /// service saves.
        /// </summary>
        [Insert]
        [ProdutosGrupoInsertCustomAuthorization()]
        public void InsertProdutosGrupo(ProdutosGrupo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        /// <summary>
        /// A group deletion is applied unconditionally, while the subgroup methods below check for
        /// exactly this case and skip their own work when the group they point to is being deleted
        /// here.
        /// </summary>
        [Delete]
        [ProdutosGrupoDeleteCustomAuthorization()]
        public void DeleteProdutosGrupo(ProdutosGrupo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Update of a subgroup, guarded against a parent group that is being deleted in the same
        /// submit.
        /// </summary>
        [Update]
        [ProdutosSubgrupoUpdateCustomAuthorization()]
        public void UpdateProdutosSubgrupo(ProdutosSubgrupo entity)
        {
			// The three tests short-circuit left to right: with no parent group, or with no
			// ChangeSet (the method called outside a submit), the change is always applied;
			// otherwise it is applied unless the parent's operation in this change set is Delete.
			// Example: a submit that deletes group G and modifies subgroup S of G skips S, whereas
			// modifying S alone applies it.
			if (entity.ProdutosGrupo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosGrupo) != ChangeOperation.Delete)
            {
                // The parent group goes in as the extra argument, so ApplyChanges receives both
                // the subgroup and its group in one call.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ProdutosGrupo);
            }
        }

        /// <summary>
        /// Uses the same parent guard as the update, so a subgroup inserted under a group that is
        /// deleted in the same submit is never added.
        /// </summary>
        [Insert]
        [ProdutosSubgrupoInsertCustomAuthorization()]
        public void InsertProdutosSubgrupo(ProdutosSubgrupo entity)
        {
			// An Update or Insert recorded for the parent group does not block this call; only
			// Delete does.
			if (entity.ProdutosGrupo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosGrupo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ProdutosGrupo);

            }
        }

        /// <summary>
        /// Deleting a subgroup whose group is also being deleted in this submit is skipped here,
        /// leaving that subgroup entirely to the group's own delete.
        /// </summary>
        [Delete]
        [ProdutosSubgrupoDeleteCustomAuthorization()]
        public void DeleteProdutosSubgrupo(ProdutosSubgrupo entity)
        {
			// The parent reference is read from the subgroup as submitted, so the check follows
			// the group the client attached, not a value reloaded from the database.
			if (entity.ProdutosGrupo.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosGrupo) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ProdutosGrupo);

            }
        }

        /// <summary>
        /// The line, griffe, type, size, category, photo, segment, solution and model groups below
        /// follow the ProdutosGrupo pattern: no parent argument and no change-set check.
        /// </summary>
        [Update]
        [ProdutosLinhasUpdateCustomAuthorization()]
        public void UpdateProdutosLinhas(ProdutosLinhas entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosLinhasInsertCustomAuthorization()]
        public void InsertProdutosLinhas(ProdutosLinhas entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosLinhasDeleteCustomAuthorization()]
        public void DeleteProdutosLinhas(ProdutosLinhas entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Griffe writes follow the same unconditional pattern as lines.
        /// </summary>
        [Update]
        [ProdutosGriffesUpdateCustomAuthorization()]
        public void UpdateProdutosGriffes(ProdutosGriffes entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosGriffesInsertCustomAuthorization()]
        public void InsertProdutosGriffes(ProdutosGriffes entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosGriffesDeleteCustomAuthorization()]
        public void DeleteProdutosGriffes(ProdutosGriffes entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Type writes follow the same unconditional pattern.
        /// </summary>
        [Update]
        [ProdutosTiposUpdateCustomAuthorization()]
        public void UpdateProdutosTipos(ProdutosTipos entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosTiposInsertCustomAuthorization()]
        public void InsertProdutosTipos(ProdutosTipos entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosTiposDeleteCustomAuthorization()]
        public void DeleteProdutosTipos(ProdutosTipos entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Size writes follow the same unconditional pattern.
        /// </summary>
        [Update]
        [ProdutosTamanhosUpdateCustomAuthorization()]
        public void UpdateProdutosTamanhos(ProdutosTamanhos entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosTamanhosInsertCustomAuthorization()]
        public void InsertProdutosTamanhos(ProdutosTamanhos entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosTamanhosDeleteCustomAuthorization()]
        public void DeleteProdutosTamanhos(ProdutosTamanhos entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Category writes are unconditional, and the subcategory methods below check whether a
        /// category is being deleted.
        /// </summary>
        [Update]
        [ProdutosCategoriaUpdateCustomAuthorization()]
        public void UpdateProdutosCategoria(ProdutosCategoria entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosCategoriaInsertCustomAuthorization()]
        public void InsertProdutosCategoria(ProdutosCategoria entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosCategoriaDeleteCustomAuthorization()]
        public void DeleteProdutosCategoria(ProdutosCategoria entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Subcategories repeat the subgroup guard, with ProdutosCategoria as the parent.
        /// </summary>
        [Update]
        [ProdutosSubcategoriaUpdateCustomAuthorization()]
        public void UpdateProdutosSubcategoria(ProdutosSubcategoria entity)
        {
			// The check passes when there is no category, when there is no change set, or when the
			// category's operation is anything but Delete; a category marked Delete in the same
			// submit leaves this subcategory untouched.
			if (entity.ProdutosCategoria.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosCategoria) != ChangeOperation.Delete)
            {
                // The category is passed as the parent argument, mirroring the subgroup case.
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.ProdutosCategoria);
            }
        }

        [Insert]
        [ProdutosSubcategoriaInsertCustomAuthorization()]
        public void InsertProdutosSubcategoria(ProdutosSubcategoria entity)
        {
			if (entity.ProdutosCategoria.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosCategoria) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.ProdutosCategoria);

            }
        }

        /// <summary>
        /// Removing a subcategory is skipped when its category is being deleted in the same change
        /// set.
        /// </summary>
        [Delete]
        [ProdutosSubcategoriaDeleteCustomAuthorization()]
        public void DeleteProdutosSubcategoria(ProdutosSubcategoria entity)
        {
			// The same three-part short-circuit test as the update and insert, so all three
			// subcategory operations are skipped or applied together for a deleted parent.
			if (entity.ProdutosCategoria.IsNull() || this.ChangeSet.IsNull() || this.ChangeSet.GetChangeOperation(entity.ProdutosCategoria) != ChangeOperation.Delete)
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.ProdutosCategoria);

            }
        }

        /// <summary>
        /// Photo writes are unconditional even though a photo's key includes a product code,
        /// because no parent is passed or checked.
        /// </summary>
        [Update]
        [ProdutosFotoUpdateCustomAuthorization()]
        public void UpdateProdutosFoto(ProdutosFoto entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosFotoInsertCustomAuthorization()]
        public void InsertProdutosFoto(ProdutosFoto entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosFotoDeleteCustomAuthorization()]
        public void DeleteProdutosFoto(ProdutosFoto entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Segment writes follow the unconditional pattern.
        /// </summary>
        [Update]
        [ProdutosSegmentoUpdateCustomAuthorization()]
        public void UpdateProdutosSegmento(ProdutosSegmento entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosSegmentoInsertCustomAuthorization()]
        public void InsertProdutosSegmento(ProdutosSegmento entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosSegmentoDeleteCustomAuthorization()]
        public void DeleteProdutosSegmento(ProdutosSegmento entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Solution writes follow the unconditional pattern.
        /// </summary>
        [Update]
        [ProdutosSolucaoUpdateCustomAuthorization()]
        public void UpdateProdutosSolucao(ProdutosSolucao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosSolucaoInsertCustomAuthorization()]
        public void InsertProdutosSolucao(ProdutosSolucao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosSolucaoDeleteCustomAuthorization()]
        public void DeleteProdutosSolucao(ProdutosSolucao entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Model writes follow the unconditional pattern.
        /// </summary>
        [Update]
        [ProdutosModeloUpdateCustomAuthorization()]
        public void UpdateProdutosModelo(ProdutosModelo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update);
        }

        [Insert]
        [ProdutosModeloInsertCustomAuthorization()]
        public void InsertProdutosModelo(ProdutosModelo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert);

        }

        [Delete]
        [ProdutosModeloDeleteCustomAuthorization()]
        public void DeleteProdutosModelo(ProdutosModelo entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete);

        }

        /// <summary>
        /// Each Is*Search predicate takes an EntitySearch and tests only its EntityName.
        /// </summary>
        private static bool IsProdutosSearch(EntitySearch e)
        {
            // The comparison is C# string equality, which is ordinal and case-sensitive, so
            // "produtos" or "Produtos " does not match.
            return (e.EntityName == "Produtos");
        }

        /// <summary>
        /// Each FiltroRep predicate accepts a field expression whose value is the alias "FiltroRep"
        /// or the literal expression text that builds the key filter for the entity's table.
        /// </summary>
        private static bool IsProdutosFiltroRep(EntitySearchExpression e)
        {
            // Name must equal "Field" before Value is read, because && stops at the first false; a
            // non-Field expression never has ToString called on its Value. The text is matched as
            // written, so any change in spacing or quoting in the expression makes it fail.
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'PRODUTO=' + PRODUTOS.PRODUTO")))));
        }

        /// <summary>
        /// Each TabelaRep predicate accepts the alias "TabelaRep" or the quoted table name, here
        /// 'PRODUTOS', with the single quotes part of the text that is compared.
        /// </summary>
        private static bool IsProdutosTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS'")))));
        }

        /// <summary>
        /// Search predicates from here on differ from IsProdutosSearch only in the entity name that
        /// is compared.
        /// </summary>
        private static bool IsProdutosGrupoSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosGrupo");
        }

        /// <summary>
        /// The group key expression joins the literal 'GRUPO_PRODUTO=' with the column of the same
        /// name.
        /// </summary>
        private static bool IsProdutosGrupoFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'GRUPO_PRODUTO=' + PRODUTOS_GRUPO.GRUPO_PRODUTO")))));
        }

        private static bool IsProdutosGrupoTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_GRUPO'")))));
        }

        /// <summary>
        /// Line predicates use the LINHA column in the filter text and PRODUTOS_LINHAS as the
        /// table.
        /// </summary>
        private static bool IsProdutosLinhasSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosLinhas");
        }

        private static bool IsProdutosLinhasFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'LINHA=' + PRODUTOS_LINHAS.LINHA")))));
        }

        private static bool IsProdutosLinhasTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_LINHAS'")))));
        }

        /// <summary>
        /// Griffe predicates use the GRIFFE column and the PRODUTOS_GRIFFES table.
        /// </summary>
        private static bool IsProdutosGriffesSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosGriffes");
        }

        private static bool IsProdutosGriffesFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'GRIFFE=' + PRODUTOS_GRIFFES.GRIFFE")))));
        }

        private static bool IsProdutosGriffesTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_GRIFFES'")))));
        }

        /// <summary>
        /// Type predicates use TIPO_PRODUTO and PRODUTOS_TIPOS.
        /// </summary>
        private static bool IsProdutosTiposSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosTipos");
        }

        private static bool IsProdutosTiposFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'TIPO_PRODUTO=' + PRODUTOS_TIPOS.TIPO_PRODUTO")))));
        }

        private static bool IsProdutosTiposTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_TIPOS'")))));
        }

        /// <summary>
        /// Size predicates use the GRADE column and the PRODUTOS_TAMANHOS table.
        /// </summary>
        private static bool IsProdutosTamanhosSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosTamanhos");
        }

        /// <summary>
        /// The key named in the text is GRADE, not a column whose name matches the entity, so a
        /// search on ProdutosTamanhos must send exactly this text or the alias.
        /// </summary>
        private static bool IsProdutosTamanhosFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'GRADE=' + PRODUTOS_TAMANHOS.GRADE")))));
        }

        private static bool IsProdutosTamanhosTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_TAMANHOS'")))));
        }

        /// <summary>
        /// Category predicates use COD_CATEGORIA and PRODUTOS_CATEGORIA.
        /// </summary>
        private static bool IsProdutosCategoriaSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosCategoria");
        }

        private static bool IsProdutosCategoriaFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'COD_CATEGORIA=' + PRODUTOS_CATEGORIA.COD_CATEGORIA")))));
        }

        private static bool IsProdutosCategoriaTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_CATEGORIA'")))));
        }

        /// <summary>
        /// Photo predicates are the only ones whose filter text names two key columns.
        /// </summary>
        private static bool IsProdutosFotoSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosFoto");
        }

        /// <summary>
        /// The accepted text joins two key parts with the '{#}' marker: the product code and the
        /// photo number.
        /// </summary>
        private static bool IsProdutosFotoFiltroRep(EntitySearchExpression e)
        {
            // Inside the text, SqlFunctions.StringConvert turns the numeric NUMERO_FOTO into a
            // right-aligned, space-padded string and Trim removes the padding; for photo number 3
            // and product P1 the expression yields "PRODUTO=P1{#}NUMERO_FOTO=3". The predicate
            // still compares only the text of the expression, character for character.
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'PRODUTO=' + PRODUTOS_FOTO.PRODUTO + '{#}NUMERO_FOTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_FOTO.NUMERO_FOTO)).Trim()")))));
        }

        private static bool IsProdutosFotoTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_FOTO'")))));
        }

        /// <summary>
        /// Segment predicates use a numeric key column and the PRODUTOS_SEGMENTO table.
        /// </summary>
        private static bool IsProdutosSegmentoSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosSegmento");
        }

        private static bool IsProdutosSegmentoFiltroRep(EntitySearchExpression e)
        {
            // Because COD_PRODUTO_SEGMENTO is numeric, the text converts it with StringConvert and
            // trims it before it is joined with the prefix, so a code of 12 reads
            // "COD_PRODUTO_SEGMENTO=12" and not a padded value.
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'COD_PRODUTO_SEGMENTO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SEGMENTO.COD_PRODUTO_SEGMENTO)).Trim()")))));
        }

        private static bool IsProdutosSegmentoTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_SEGMENTO'")))));
        }

        /// <summary>
        /// Solution predicates have the same shape as the segment ones, with COD_PRODUTO_SOLUCAO
        /// converted and trimmed the same way.
        /// </summary>
        private static bool IsProdutosSolucaoSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosSolucao");
        }

        private static bool IsProdutosSolucaoFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'COD_PRODUTO_SOLUCAO=' + (System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)PRODUTOS_SOLUCAO.COD_PRODUTO_SOLUCAO)).Trim()")))));
        }

        private static bool IsProdutosSolucaoTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_SOLUCAO'")))));
        }

        /// <summary>
        /// Model predicates use the MODELAGEM column and the PRODUTOS_MODELO table.
        /// </summary>
        private static bool IsProdutosModeloSearch(EntitySearch e)
        {
            return (e.EntityName == "ProdutosModelo");
        }

        private static bool IsProdutosModeloFiltroRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "FiltroRep") 
                            || ((e.Value).ToString() == "'MODELAGEM=' + PRODUTOS_MODELO.MODELAGEM")))));
        }

        /// <summary>
        /// The last TabelaRep predicate, matched like the others by the "Field" name together with
        /// either the alias or the quoted table name.
        /// </summary>
        private static bool IsProdutosModeloTabelaRep(EntitySearchExpression e)
        {
            return ((((e.Name == "Field") 
                        && (((e.Value).ToString() == "TabelaRep") 
                            || ((e.Value).ToString() == "'PRODUTOS_MODELO'")))));
        }

    }
}
