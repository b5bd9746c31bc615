/*
 * Registers how the properties of the ComprasProduto entity line up with the columns of the
 * POS9503.COMPRAS_PRODUTO entity set, by extending the metadata list that the Entity base class
 * builds. The single override takes the base list and looks up the entry for that set by its
 * qualified name. If the base supplied no such entry, it creates and appends one, then appends one
 * property map per mapped member to that entry's PropertiesMap. Each map pairs a Source property
 * name with a Target column name and says whether the column belongs to the key; no map here is
 * flagged as a foreign key, and four members, Pedido, Entrega, Produto and CorProduto, form the
 * key. The caller gets back the same list object the base returned, now holding these additions.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Entity;
using System.Linq;
using System.Data.Objects;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Transactions;
using Beltaro.Data;
using Beltaro.POS9531.EDM;
using Beltaro.POS9502.EDM;
using Beltaro.POS9522.EDM;
using SolsaDex.EDM;
using Beltaro.POS9503.EDM;
using Beltaro.Tools;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    public partial class ComprasProduto
        : Entity
    {
        /// <summary>
        /// Overrides the base metadata factory so callers get the base list plus this entity's
        /// mapping. It calls base first and then changes that list in place, so whatever the base
        /// put there stays and the entries below come after it. Each call appends all 131 property
        /// maps to whichever entry the lookup finds, without checking for a map that already has
        /// the same Source. The entry holds each map only once only if the base hands back a list
        /// without them on every call.
        /// </summary>
        public override List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
        {
            // The base result is the starting point for everything below. If it were null, the
            // Where call on the next line would throw ArgumentNullException, so this override
            // relies on the base supplying a list, even an empty one.
            var maps = base.CreateMetaDataMaps();
            // The lookup compares QualifiedEntitySetName with the string == operator, which is
            // ordinal and case-sensitive. A base entry named "pos9503.compras_produto" would not
            // match, and a second entry would be created below. When several entries share the
            // exact name, FirstOrDefault takes the earliest one in list order, and only that one
            // receives the property maps.
            var entity = maps.Where(x => x.QualifiedEntitySetName == "POS9503.COMPRAS_PRODUTO").FirstOrDefault();
            // A null result means the base list has no entry for this set, and that is the only
            // case where this override builds one itself. An entry that was found is reused as it
            // is, keeping its own CheckExistence and EdmEntityType values rather than the ones set
            // in the initializer below.
            if (entity == null)
            {
                // The new entry ties the set name to the COMPRAS_PRODUTO type and sets
                // CheckExistence to false. Its qualified name must stay identical to the lookup
                // string above; otherwise a later lookup on the same list would miss this entry
                // and add another one.
                entity = new Beltaro.Data.EdmEntityMetaData
                {
                    CheckExistence = false,
                    EdmEntityType = typeof(COMPRAS_PRODUTO),
                    QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO",
                };
                
                // From here on both paths continue with entity, which is either the entry found in
                // the base list or the one just created and appended.
                maps.Add(entity);
            }
            
            // Every Target in this method is its Source in upper case, with an underscore before
            // each inner capital letter and digits left attached. So Ce1 becomes CE1 and, further
            // down, QtdeCompraRateio becomes QTDE_COMPRA_RATEIO; a new map that follows the same
            // pattern stays consistent with the rest. Non-key entries like this one leave
            // TargetKeyName unset.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce1", Target = "CE1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Ce1 through Ce9 form one contiguous run. The same prefix resumes at Ce10 only after
            // the Co1–Co9 run and Ipi, so finding the map for one numbered member means looking in
            // two places.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce2", Target = "CE2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce3", Target = "CE3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce4", Target = "CE4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce5", Target = "CE5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Each entry repeats the set name and RelationPropertyName of its parent entry as
            // literals. Renaming the set means changing the string in all 131 maps as well as in
            // the lookup and in the new entry's initializer.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce6", Target = "CE6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce7", Target = "CE7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce8", Target = "CE8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce9", Target = "CE9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Co1 through Co9 form a second run that mirrors Ce1 through Ce9 one for one, with the
            // same flags. Both runs resume later at 10 and go up to 48, which gives 48 members for
            // each prefix.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co1", Target = "CO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co2", Target = "CO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co3", Target = "CO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co4", Target = "CO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co5", Target = "CO5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co6", Target = "CO6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co7", Target = "CO7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co8", Target = "CO8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co9", Target = "CO9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Ipi sits between the two halves of each numbered run. Like every entry outside the
            // key block, it is neither key nor foreign key.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Ce10 continues the Ce numbering after Ipi and runs without a gap to Ce48, so the Ce
            // maps total 9 above plus 39 here.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce10", Target = "CE10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce11", Target = "CE11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce12", Target = "CE12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce13", Target = "CE13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce14", Target = "CE14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce15", Target = "CE15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce16", Target = "CE16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce17", Target = "CE17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce18", Target = "CE18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce19", Target = "CE19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce20", Target = "CE20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce21", Target = "CE21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce22", Target = "CE22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // All of the numbered maps carry the same flag pair, IsKey false and IsFK false, and
            // differ only in Source and Target. A copied line for a new member needs both of those
            // strings changed together so that they keep matching.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce23", Target = "CE23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce24", Target = "CE24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce25", Target = "CE25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce26", Target = "CE26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce27", Target = "CE27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce28", Target = "CE28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce29", Target = "CE29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce30", Target = "CE30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce31", Target = "CE31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce32", Target = "CE32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce33", Target = "CE33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce34", Target = "CE34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce35", Target = "CE35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce36", Target = "CE36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce37", Target = "CE37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce38", Target = "CE38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce39", Target = "CE39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce40", Target = "CE40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce41", Target = "CE41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce42", Target = "CE42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce43", Target = "CE43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce44", Target = "CE44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce45", Target = "CE45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce46", Target = "CE46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce47", Target = "CE47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Ce48 closes the Ce run. Maps are listed one by one rather than generated from a
            // range, so a new numbered member gets a map only when a line is added for it.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Ce48", Target = "CE48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Co10 through Co48 follow the same pattern as the Ce run just above, with 39 entries;
            // together with Co1–Co9 that gives 48 Co maps.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co10", Target = "CO10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co11", Target = "CO11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co12", Target = "CO12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co13", Target = "CO13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co14", Target = "CO14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co15", Target = "CO15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co16", Target = "CO16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co17", Target = "CO17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co18", Target = "CO18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co19", Target = "CO19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co20", Target = "CO20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co21", Target = "CO21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co22", Target = "CO22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co23", Target = "CO23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co24", Target = "CO24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co25", Target = "CO25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co26", Target = "CO26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co27", Target = "CO27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co28", Target = "CO28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co29", Target = "CO29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co30", Target = "CO30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co31", Target = "CO31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co32", Target = "CO32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co33", Target = "CO33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co34", Target = "CO34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co35", Target = "CO35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co36", Target = "CO36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co37", Target = "CO37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co38", Target = "CO38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co39", Target = "CO39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co40", Target = "CO40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co41", Target = "CO41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co42", Target = "CO42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co43", Target = "CO43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co44", Target = "CO44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co45", Target = "CO45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co46", Target = "CO46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co47", Target = "CO47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // With Co48 the numbered runs end. Of the 131 maps, 97 come from the Ce, Co and Ipi
            // entries, and the remaining 34 cover the named members below.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Co48", Target = "CO48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Packs and the Custo1–Custo4 entries that follow are plain value columns, with IsKey
            // and IsFK both false like the numbered runs.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Packs", Target = "PACKS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Custo1 to Custo4 keep their digit directly after the word in both Source and Target.
            // The CustoMoeda1–CustoMoeda4 entries further down follow the same rule but also get
            // an underscore before MOEDA.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Custo1", Target = "CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Custo2", Target = "CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Custo3", Target = "CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Custo4", Target = "CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Pedido is the first of four entries with IsKey set to true; together with Entrega,
            // Produto and CorProduto it makes the key in this map span four columns. These four
            // key entries are the only ones in the method that assign TargetKeyName.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Entrega directly follows Pedido, so the first three key entries sit together in list
            // order: Pedido, Entrega, Produto. The fourth, CorProduto, comes later after
            // Requisicao, which is itself not a key column. This matters only to code that depends
            // on where the keys sit within PropertiesMap.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Entrega", Target = "ENTREGA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Produto has the same key flags as its neighbours. IsFK stays false here as on every
            // entry, so no map in this method marks a link to another entity set.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // ObsItem shows the underscore rule on a two-word name: ObsItem becomes OBS_ITEM.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ObsItem", Target = "OBS_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // Timestamp maps to TIMESTAMP as one word with no underscore, because the name has
            // only one capital. It is an ordinary non-key entry, flagged like the value columns
            // around it.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "Requisicao", Target = "REQUISICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // CorProduto is the fourth key entry. Being a two-word name, its Target gets an
            // underscore, COR_PRODUTO, and its TargetKeyName is assigned the same way as on the
            // other three key entries.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // CodAlocacao is a non-key column. MultiplicadorAlocacao further down shares the
            // Alocacao word but is mapped as its own separate entry.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CodAlocacao", Target = "COD_ALOCACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // CustoMoeda1 to CustoMoeda4 are four separate entries. A digit that follows a letter
            // never gets an underscore, so CustoMoeda1 becomes CUSTO_MOEDA1 and not CUSTO_MOEDA_1.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CustoMoeda1", Target = "CUSTO_MOEDA1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CustoMoeda2", Target = "CUSTO_MOEDA2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CustoMoeda3", Target = "CUSTO_MOEDA3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "CustoMoeda4", Target = "CUSTO_MOEDA4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // The Qtde and Valor entries from here on each map a multi-word name, for example
            // QtdeLiquida to QTDE_LIQUIDA. The split into words falls exactly on the capital
            // letters.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeLiquida", Target = "QTDE_LIQUIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // QtdeEntregar, QtdeEntregue and QtdeOriginal are matched a few entries below by
            // ValorEntregar, ValorEntregue and ValorOriginal. Each is mapped independently, and
            // this method does no arithmetic between them.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeEntregue", Target = "QTDE_ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeOriginal", Target = "QTDE_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // LimiteEntrega shares the word Entrega with the key entry Entrega but is a separate
            // non-key column. Only the exact Source Entrega carries IsKey.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "LimiteEntrega", Target = "LIMITE_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // QtdeCancelada is one more non-key quantity column, named by the same rule:
            // QTDE_CANCELADA.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ValorEntregar", Target = "VALOR_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ValorEntregue", Target = "VALOR_ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // ChegadaPrevista and DataConfirmacao are mapped like every other non-key value. This
            // method sets no type or format on any entry, only names and flags.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ChegadaPrevista", Target = "CHEGADA_PREVISTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataConfirmacao", Target = "DATA_CONFIRMACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // QtdeCompraRateio is the three-word case of the naming rule: QTDE_COMPRA_RATEIO, with
            // one underscore before each of its two inner capitals. ValorCompraRateio on the next
            // line follows the same shape.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "QtdeCompraRateio", Target = "QTDE_COMPRA_RATEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "ValorCompraRateio", Target = "VALOR_COMPRA_RATEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // EntregueMoedaPadrao becomes ENTREGUE_MOEDA_PADRAO. It is a column of its own,
            // separate from QtdeEntregue and ValorEntregue above.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "EntregueMoedaPadrao", Target = "ENTREGUE_MOEDA_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // MultiplicadorAlocacao becomes MULTIPLICADOR_ALOCACAO and, like CodAlocacao, is
            // neither key nor foreign key.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "MultiplicadorAlocacao", Target = "MULTIPLICADOR_ALOCACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            // DataParaTransferencia is the last map added, so it ends up at the tail of
            // PropertiesMap, after any maps the base had already placed on a found entry.
            entity.PropertiesMap.Add(new Beltaro.Data.EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9503.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
            
            // The returned object is the same list the base produced. If it had no entry for
            // POS9503.COMPRAS_PRODUTO before, it now holds exactly one, and all 131 maps are
            // appended to whichever entry the lookup chose or created.
            return maps;
        }
    }
}
