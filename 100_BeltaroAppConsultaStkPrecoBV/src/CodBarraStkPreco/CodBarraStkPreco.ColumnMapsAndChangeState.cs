/*
 * Builds the column map that ties CodBarraStkPreco properties to the columns of the
 * ConectorPOS.POS_PRECO_ESTOQUE entity set, and turns one row of a POS_PRECO_ESTOQUE_PROC result,
 * plus a loosely typed companion object, into a filled CodBarraStkPreco. CreateMetaDataMaps
 * extends whatever list the base Entity returns, so the base mappings stay in place.
 * ParseQueryToEntity reads typed fields from the procedure row and looks up category and
 * size-label values by property name on the second object. It derives the stock flag, the
 * promotion discount and a hash of product and price, and sets fixed empty or zero values for
 * fields with no source. Static dictionaries and boolean arrays are shared by every instance of
 * the class.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;
using Beltaro.MobHelper;
using Beltaro.POSConector.BM;
using System.ComponentModel;
using Beltaro.LinqExtensions;
using System.ComponentModel.Composition;


namespace Beltaro.AppConsultaStkPreco.BV.CodBarraStkPreco
{
    public partial class CodBarraStkPreco : Beltaro.Data.Entity
    {
        #region Data MetaData
        /// <summary>
        /// Returns the base metadata list with one entry for the POS_PRECO_ESTOQUE set, which gets
        /// one property map per column. The maps are appended on each call, whether that entry came
        /// from the base list or was just created here.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            EdmEntityMetaData entityMeta;
            // Starting from the base result keeps any entity sets and maps the base class
            // registered. This method only adds to that list.
            List<EdmEntityMetaData> entityMetaList = base.CreateMetaDataMaps();
            // Finds the entry by its exact qualified set name. FirstOrDefault yields null when the
            // base list has none, and only then is a new entry built and added.
            if ((entityMeta = entityMetaList.Where(e => e.QualifiedEntitySetName=="ConectorPOS.POS_PRECO_ESTOQUE").FirstOrDefault()) == null)
            {
              // The new entry is added to the same list that is returned, so the property maps
              // added below reach the caller either way.
              entityMeta = new EdmEntityMetaData() {EdmEntityType=typeof(Beltaro.POSConector.BM.POS_PRECO_ESTOQUE),QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE",CheckExistence=false} ;
              entityMetaList.Add(entityMeta);
            }
            // Each map pairs Source, a property of this class, with Target, a column name. EdmKey
            // is the set name plus "." plus the column. Every map here except CODIGO_BARRA is
            // marked updatable, non-key and not a foreign key, with the same relation property and
            // set name.
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.LOJA", Source = "Loja", Target = "LOJA",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.PESO", Source = "Peso", Target = "PESO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.PRECO", Source = "Preco", Target = "PRECO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.FILIAL", Source = "Filial", Target = "FILIAL",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_SKU", Source = "IdSku", Target = "ID_SKU",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.COD_SKU", Source = "CodSku", Target = "COD_SKU",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.TAMANHO", Source = "Tamanho", Target = "TAMANHO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_SKU", Source = "DescSku", Target = "DESC_SKU",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO", Source = "IdArtigo", Target = "ID_ARTIGO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.COD_ARTIGO", Source = "CodArtigo", Target = "COD_ARTIGO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_SKU_WEB", Source = "IdSkuWeb", Target = "ID_SKU_WEB",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.COR_PRODUTO", Source = "CorProduto", Target = "COR_PRODUTO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO", Source = "DescArtigo", Target = "DESC_ARTIGO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.VARIA_PRECO", Source = "VariaPreco", Target = "VARIA_PRECO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            // CODIGO_BARRA is the only column mapped with IsKey true and the only one that sets
            // TargetKeyName (to an empty string). So CodigoBarra is the single key property of
            // this mapping.
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.CODIGO_BARRA", Source = "CodigoBarra", Target = "CODIGO_BARRA" ,TargetKeyName = "",NoUpdatable = false,IsKey = true,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_TAB_PRECO", Source = "IdTabPreco", Target = "ID_TAB_PRECO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.UID_DOCUMENTO", Source = "UidDocumento", Target = "UID_DOCUMENTO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.PRECO_ORIGINAL", Source = "PrecoOriginal", Target = "PRECO_ORIGINAL",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.STK_SALDO_QTDE", Source = "StkSaldoQtde", Target = "STK_SALDO_QTDE",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.CONTROLA_SERIAL", Source = "ControlaSerial", Target = "CONTROLA_SERIAL",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.LIMITE_DESCONTO", Source = "LimiteDesconto", Target = "LIMITE_DESCONTO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.CODIGO_TAB_PRECO", Source = "CodigoTabPreco", Target = "CODIGO_TAB_PRECO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESCONTO_TAB_PRECO", Source = "DescontoTabPreco", Target = "DESCONTO_TAB_PRECO",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_01", Source = "DescVarianteResumido01", Target = "DESC_VARIANTE_RESUMIDO_01",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_02", Source = "DescVarianteResumido02", Target = "DESC_VARIANTE_RESUMIDO_02",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_03", Source = "DescVarianteResumido03", Target = "DESC_VARIANTE_RESUMIDO_03",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_04", Source = "DescVarianteResumido04", Target = "DESC_VARIANTE_RESUMIDO_04",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_VARIANTE_RESUMIDO_05", Source = "DescVarianteResumido05", Target = "DESC_VARIANTE_RESUMIDO_05",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_01", Source = "IdArtigoVarianteValor01", Target = "ID_ARTIGO_VARIANTE_VALOR_01",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_02", Source = "IdArtigoVarianteValor02", Target = "ID_ARTIGO_VARIANTE_VALOR_02",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_03", Source = "IdArtigoVarianteValor03", Target = "ID_ARTIGO_VARIANTE_VALOR_03",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_04", Source = "IdArtigoVarianteValor04", Target = "ID_ARTIGO_VARIANTE_VALOR_04",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.ID_ARTIGO_VARIANTE_VALOR_05", Source = "IdArtigoVarianteValor05", Target = "ID_ARTIGO_VARIANTE_VALOR_05",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_01", Source = "DescArtigoVarianteValor01", Target = "DESC_ARTIGO_VARIANTE_VALOR_01",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_02", Source = "DescArtigoVarianteValor02", Target = "DESC_ARTIGO_VARIANTE_VALOR_02",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_03", Source = "DescArtigoVarianteValor03", Target = "DESC_ARTIGO_VARIANTE_VALOR_03",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_04", Source = "DescArtigoVarianteValor04", Target = "DESC_ARTIGO_VARIANTE_VALOR_04",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            entityMeta.PropertiesMap.Add(new EdmEntityPropertydMap() { EdmKey = "POS_PRECO_ESTOQUE.DESC_ARTIGO_VARIANTE_VALOR_05", Source = "DescArtigoVarianteValor05", Target = "DESC_ARTIGO_VARIANTE_VALOR_05",NoUpdatable = false,IsKey = false,RelationPropertyName = "POS_PRECO_ESTOQUE",IsFK = false,QualifiedEntitySetName="ConectorPOS.POS_PRECO_ESTOQUE" });
            // The list holds every entity set the base supplied, plus or including the
            // POS_PRECO_ESTOQUE entry with the maps added above.
            return entityMetaList;
        }
        #endregion

#region Properties
    /// <summary>
    /// Exposes _changeState with no checks. DataMember includes it when the entity is serialized as
    /// a data contract.
    /// </summary>
    [DataMember()]
    public string ChangeState
    {
        get { return _changeState; }
        set { _changeState = value; }
    }
    /// <summary>
    /// Being static, this dictionary and the one below are single instances shared by every
    /// CodBarraStkPreco, not per-entity state.
    /// </summary>
    private static System.Collections.Generic.Dictionary<string, string> fields = new System.Collections.Generic.Dictionary<string, string>();
    private static System.Collections.Generic.Dictionary<string, string> operators = new System.Collections.Generic.Dictionary<string, string>();
#endregion

#region QueryView
#region MetaCondition
        /// <summary>
        /// The two arrays differ by length: one holds a single true element and the other has no
        /// elements at all.
        /// </summary>
        private static bool[] _trueMetaCondition= new[] {true};
        private static bool[] _falseMetaCondition = new bool[0];
#endregion

#region Methods

        /// <summary>
        /// Builds a new entity from entity0, the typed procedure row, and entity1, an object read
        /// by property name through GetPropertyValue. dtAtual is the moment compared with the
        /// promotion start and end dates. Nothing is written back to either input.
        /// </summary>
        private static CodBarraStkPreco ParseQueryToEntity(POS_PRECO_ESTOQUE_PROC entity0, object entity1, DateTime dtAtual)
        {
        // CodArtigo and CodSku both take PRODUTO as it is, without trimming. The price table code
        // starts as an empty string.
        var entity = new CodBarraStkPreco() {
        Aliquota = entity0.ALIQUOTA,   
        CodArtigo = entity0.PRODUTO,   
        CodigoBarra = entity0.CODIGO_BARRA,     
        CodigoTabPreco = "",   
        CodSku = entity0.PRODUTO   
        };

        // Only a strictly positive stock sets ComEstoque, so a stock of zero or a negative stock
        // gives false.
        entity.ComEstoque = entity0.ESTOQUE > 0;

        entity.ControlaSerial = false;
        // Trim is called directly on COR_PRODUTO here and on DESC_COR_PRODUTO below, so both must
        // be non-null. Otherwise this method throws before returning an entity.
        entity.CorProduto=entity0.COR_PRODUTO.Trim();
        entity.DescArtigo=entity0.DESC_PROD_NF;
        // Joins the trimmed color description with the trimmed color code in brackets. For
        // example, "AZUL " and " 01" give "AZUL [01]".
        entity.DescArtigoVarianteValor01=$"{entity0.DESC_COR_PRODUTO.Trim()} [{entity0.COR_PRODUTO.Trim()}]";
        // Interpolating the size turns a null TAMANHO into an empty string instead of throwing.
        entity.DescArtigoVarianteValor02=$"{entity0.TAMANHO}";
        entity.DescArtigoVarianteValor03="";
        entity.DescArtigoVarianteValor04="";
        entity.DescArtigoVarianteValor05="";
        entity.DescSku=entity0.DESC_PROD_NF;
        // Unlike CorProduto above, this copies COR_PRODUTO untrimmed, so surrounding spaces are
        // kept.
        entity.DescVarianteResumido01=entity0.COR_PRODUTO;
        // The size label is read from entity1's "b" member, in the property whose name is
        // "TAMANHO_" followed by the numeric size, e.g. size 3 reads TAMANHO_3. A null size yields
        // "TAMANHO_", and a missing label becomes an empty string.
        entity.DescVarianteResumido02=((entity1.GetPropertyValue("b").GetPropertyValue("TAMANHO_"+entity0.TAMANHO))?.ToString()??"").Trim();
        entity.DescVarianteResumido03="";
        entity.DescVarianteResumido04="";
        entity.DescVarianteResumido05="";
        entity.Filial="";
        // A null ID_ARTIGO and, below, a null ID_SKU become 0, so these properties never carry
        // null from the row.
        entity.IdArtigo=entity0.ID_ARTIGO??0;
        entity.IdArtigoVarianteValor01=0;
        entity.IdArtigoVarianteValor02=0;
        entity.IdArtigoVarianteValor03=0;
        entity.IdArtigoVarianteValor04=0;
        entity.IdArtigoVarianteValor05=0;
        entity.IdSku=entity0.ID_SKU??0;
        entity.IdSkuWeb="";
        entity.IdTabPreco=0;
        // IdSkuPreco is the only identifier here explicitly left null rather than set to zero or
        // an empty string.
        entity.IdSkuPreco=null;
        entity.LimiteDesconto=entity0.LIMITE_DESCONTO;
        entity.Loja="";
        // Preco takes the net price and PrecoOriginal the list price. The discount below is
        // derived from the difference between these two.
        entity.Preco=entity0.PRECO_LIQUIDO;
        entity.PrecoOriginal=entity0.PRECO;
         
         // A start date after dtAtual, or an end date before it, makes the discount 0. A date of
         // 1900-01-01 counts as no date. Otherwise, when both PRECO and PRECO_LIQUIDO are
         // positive, the discount is their difference rounded to 2 places, e.g. 100 and 79.9 give
         // 20.1. If not, a positive PROMOCAO_DESCONTO is a percentage of PRECO, e.g. 50 at 10
         // gives 5. A null PRECO yields null in that branch.
         entity.DescontoTabPreco = ( (!entity0.INICIO_PROMOCAO.IsNullOrEmpty() && dtAtual < entity0.INICIO_PROMOCAO && entity0.INICIO_PROMOCAO != new DateTime(1900, 1, 1)) || 
                                     (!entity0.FIM_PROMOCAO.IsNullOrEmpty() && dtAtual > entity0.FIM_PROMOCAO && entity0.FIM_PROMOCAO != new DateTime(1900, 1, 1))
                                   ) ? 0 : 
                                     ( (entity0.PRECO > 0 && entity0.PRECO_LIQUIDO>0) ? 
                                        Math.Round(entity0.PRECO.Value - entity0.PRECO_LIQUIDO.Value, 2) 
                                     : 
                                        (entity0.PROMOCAO_DESCONTO > 0)? entity0.PRECO * entity0.PROMOCAO_DESCONTO/100:0 )  ;
        // The cast to decimal? lets the stock value fit StkSaldoQtde as it comes from the row. It
        // is not rounded here.
        entity.StkSaldoQtde=(decimal?)entity0.ESTOQUE;
        // A null size becomes 0. The string size label above is still built from the raw TAMANHO
        // value.
        entity.Tamanho=entity0.TAMANHO??0;
        entity.UidDocumento="";
        // A null VARIA_PRECO_COR becomes false, so VariaPreco is set only when the row says true.
        entity.VariaPreco=entity0.VARIA_PRECO_COR??false;
        
        // A null MONTAGEM_KIT gives 0 for LxEmbalagem. PESO is copied as it is, null included.
        entity.LxEmbalagem=entity0.MONTAGEM_KIT??0;
        entity.Peso=entity0.PESO;

        // These eight category fields read top-level properties of entity1 by name. The as-cast
        // turns a missing or non-string value into null, which becomes an empty string before
        // Trim. So each field ends up a trimmed string, never null.
        entity.GrupoProduto=((entity1.GetPropertyValue("GRUPO_PRODUTO") as string)??"").Trim();
        entity.SubgrupoProduto=((entity1.GetPropertyValue("SUBGRUPO_PRODUTO") as string)??"").Trim();
        entity.Colecao=((entity1.GetPropertyValue("COLECAO") as string)??"").Trim();
        entity.Fabricante=((entity1.GetPropertyValue("FABRICANTE") as string)??"").Trim();
        entity.Linha=((entity1.GetPropertyValue("LINHA") as string)??"").Trim();
        entity.Griffe=((entity1.GetPropertyValue("GRIFFE") as string)??"").Trim();
        entity.CodCategoria=((entity1.GetPropertyValue("COD_CATEGORIA") as string)??"").Trim();
        entity.CodSubcategoria=((entity1.GetPropertyValue("COD_SUBCATEGORIA") as string)??"").Trim();

        // The hash input is the trimmed product code, a pipe, and the price with two decimals in
        // invariant culture, e.g. "ABC|12.50". A null price reads as 0.00. Invariant culture keeps
        // the decimal point the same on any machine. Changing the product code or the price
        // changes the input passed to Encrypt.
        entity.LxHash=(entity0.PRODUTO.Trim()+"|"+entity0.PRECO.GetValueOrDefault().ToString("0.00",System.Globalization.CultureInfo.InvariantCulture).Trim()).Encrypt();

            // The returned entity is newly built on each call, with every property above set from
            // entity0, entity1 or a fixed value.
            return entity;
        }                
#endregion
#endregion
        
    }

    
}
