/*
 * Builds the metadata that pairs the properties of this entity with the names used by the
 * POS9503.LOJA_COMPRA_PRODUTO entity set. The override starts from the list the base class returns
 * and finds the entry for that set, or creates and appends one when none exists. It then adds 113
 * source-to-target property pairs to that entry and returns the same list. Only Pedido and
 * ItemPedido are flagged as keys, and no pair is flagged as a foreign key. The method keeps no
 * fields of its own, so each call depends only on the list the base call hands back.
 */
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;

using Beltaro.Tools;
using Beltaro.POS9503.EDM;
using Beltaro.Data;

namespace Beltaro.ETL9001.BO.LjEtlLojaCompras
{
    /// <summary>
    /// Entidade que representa a view 'LOJA_COMPRA_PRODUTO'
    /// </summary>
    public partial class LojaCompraProduto : Entity
    {
        /// <summary>
        /// Returns the base list with the LOJA_COMPRA_PRODUTO entry added or extended. Each call
        /// appends the 113 property pairs to the entry it finds or creates. Nothing here checks
        /// whether PropertiesMap already holds them, so an entry that already had these pairs when
        /// passed in would receive them a second time.
        /// </summary>
        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            // Calling the base first keeps whatever entries it builds for other sets. This method
            // only appends to that list and never removes or replaces an item, so those entries
            // reach the caller unchanged.
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The match uses C# string equality, which is exact and case-sensitive, against the
            // same literal that every pair below repeats. FirstOrDefault yields null when nothing
            // matches. When several entries carry this name, only the first receives the property
            // pairs and the rest are left alone.
            EdmEntityMetaData result = (from item in maps where item.QualifiedEntitySetName == "POS9503.LOJA_COMPRA_PRODUTO"  select item).FirstOrDefault();
            
            // The null case is the only way a new entry is created. A matching entry from the base
            // list is reused as it is, and its CheckExistence and EdmEntityType are not
            // overwritten.
            if (result == null)
            {
                // The new entry ties the set name to the EDM type LOJA_COMPRA_PRODUTO and sets
                // CheckExistence to false. Its QualifiedEntitySetName must equal the literal
                // searched for above, or a later lookup run the same way would not find it.
                result = new EdmEntityMetaData()
                {
					CheckExistence = false,
                    EdmEntityType = typeof(Beltaro.POS9503.EDM.LOJA_COMPRA_PRODUTO),
                    QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
                };

                // Without this Add, the entry built in the null branch would not be part of the
                // list returned at the end, even though the pairs below are added to it.
                maps.Add(result);
            }
            #region PropertyMap

            // Each pair maps a PascalCase Source name to an upper-case Target name. For example,
            // Source "Ce1" becomes Target "CE1". Every pair repeats the set name and uses the view
            // name as RelationPropertyName, so renaming the set means changing the literal in all
            // 113 pairs as well as in the lookup and the entry initializer.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce1", Target = "CE1", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Ce2 follows the same pattern as Ce1. It is neither a key nor a foreign key, so it
            // takes part only as a plain value column for this entity.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce2", Target = "CE2", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce3", Target = "CE3", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce4", Target = "CE4", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce5", Target = "CE5", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Ce6 to Ce8 continue the same pattern. The pairs are appended one at a time, so the
            // map holds one entry per Add call and no pair is merged with another.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce6", Target = "CE6", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce7", Target = "CE7", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce8", Target = "CE8", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Ce9 is the last single-digit Ce pair before the code switches to the Co series. The
            // pairs are added as Ce1–Ce9, then Co1–Co9, then Ce10–Ce48 and Co10–Co48, so they are
            // not grouped by number across both prefixes.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce9", Target = "CE9", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Co1 opens the single-digit Co series. "Co1" maps to "CO1", so it follows the same
            // rule as the Ce pairs: the letters are upper-cased and the number is kept as it is.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co1", Target = "CO1", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co2", Target = "CO2", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co3", Target = "CO3", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co4", Target = "CO4", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co5", Target = "CO5", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co6", Target = "CO6", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co7", Target = "CO7", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co8", Target = "CO8", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Co9 closes the first Co run. The next Add resumes the Ce series at 10, so anyone
            // looking for a number should search by name rather than by its place in the list.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co9", Target = "CO9", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Ce10 starts the two-digit Ce run, which goes up to Ce48 without a gap. Together with
            // Ce1–Ce9 that makes 48 Ce pairs.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce10", Target = "CE10", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce11", Target = "CE11", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce12", Target = "CE12", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce13", Target = "CE13", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce14", Target = "CE14", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce15", Target = "CE15", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce16", Target = "CE16", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce17", Target = "CE17", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce18", Target = "CE18", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce19", Target = "CE19", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce20", Target = "CE20", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce21", Target = "CE21", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce22", Target = "CE22", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce23", Target = "CE23", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce24", Target = "CE24", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Ce25 to Ce48 keep the same flags and set name as the pairs before them. Any change
            // to a flag has to be made pair by pair, because each Add builds its own map object
            // with literal values.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce25", Target = "CE25", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce26", Target = "CE26", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce27", Target = "CE27", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce28", Target = "CE28", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce29", Target = "CE29", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce30", Target = "CE30", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce31", Target = "CE31", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce32", Target = "CE32", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce33", Target = "CE33", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce34", Target = "CE34", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce35", Target = "CE35", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce36", Target = "CE36", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce37", Target = "CE37", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce38", Target = "CE38", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce39", Target = "CE39", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce40", Target = "CE40", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce41", Target = "CE41", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce42", Target = "CE42", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce43", Target = "CE43", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce44", Target = "CE44", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce45", Target = "CE45", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce46", Target = "CE46", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce47", Target = "CE47", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Ce48 is the highest Ce number. A Source added here must match a property name on
            // this entity exactly, and its Target must match the upper-case name on the target
            // side.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Ce48", Target = "CE48", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Co10 starts the two-digit Co run, which mirrors the Ce run and goes up to Co48,
            // giving 48 Co pairs in all. Ce and Co together account for 96 of the 113 pairs.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co10", Target = "CO10", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co11", Target = "CO11", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co12", Target = "CO12", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co13", Target = "CO13", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co14", Target = "CO14", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co15", Target = "CO15", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co16", Target = "CO16", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co17", Target = "CO17", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co18", Target = "CO18", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co19", Target = "CO19", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co20", Target = "CO20", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co21", Target = "CO21", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co22", Target = "CO22", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co23", Target = "CO23", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co24", Target = "CO24", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co25", Target = "CO25", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co26", Target = "CO26", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co27", Target = "CO27", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Co28 to Co48 complete the Co series in steps of one. As with the other numbered
            // pairs, the Source and Target differ only in letter case.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co28", Target = "CO28", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co29", Target = "CO29", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co30", Target = "CO30", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co31", Target = "CO31", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co32", Target = "CO32", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co33", Target = "CO33", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co34", Target = "CO34", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co35", Target = "CO35", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co36", Target = "CO36", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co37", Target = "CO37", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co38", Target = "CO38", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co39", Target = "CO39", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co40", Target = "CO40", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co41", Target = "CO41", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co42", Target = "CO42", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co43", Target = "CO43", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co44", Target = "CO44", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co45", Target = "CO45", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co46", Target = "CO46", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co47", Target = "CO47", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Co48 is the last of the numbered Ce/Co pairs. The entries added after this one are
            // the four Custo pairs and the thirteen named pairs for the order line.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Co48", Target = "CO48", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Custo1 to Custo4 are four more plain value pairs. They are upper-cased without an
            // underscore because the Source name has no inner capital letter: "Custo1" becomes
            // "CUSTO1".
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Custo1", Target = "CUSTO1", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Custo2", Target = "CUSTO2", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Custo3", Target = "CUSTO3", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Custo4", Target = "CUSTO4", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Pedido is one of only two pairs marked with IsKey = true, and only the key pairs set
            // TargetKeyName. With ItemPedido, it forms the set of key properties for this entry.
            // Removing either flag changes which values identify a row.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Entrega is an ordinary non-key pair. Its Target is simply the upper-case form of the
            // Source, since the name is a single word.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Entrega", Target = "ENTREGA", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Produto is also not flagged as a key or a foreign key. Even though the name matches
            // another possible set, no relation is declared here: IsFK stays false and
            // RelationPropertyName is still the view name.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Produto", Target = "PRODUTO", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // Here the name conversion adds an underscore. Every inner capital letter in the
            // Source starts a new upper-case word, so "CorProduto" becomes "COR_PRODUTO". Targets
            // for new pairs should be written the same way.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "CorProduto", Target = "COR_PRODUTO", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // ItemPedido is the second key pair, with the same TargetKeyName and IsKey settings as
            // Pedido. The two key pairs are added in this order, Pedido first and ItemPedido
            // second, with three non-key pairs between them.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ItemPedido", Target = "ITEM_PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // DescontoItem becomes DESCONTO_ITEM under the same inner-capital rule. It is a plain
            // value pair with no key role.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // QtdeEntregar, QtdeEntregue and QtdeOriginal form a trio of quantity pairs. Each one
            // maps to a QTDE_ prefixed Target, for example "QtdeEntregue" becomes "QTDE_ENTREGUE".
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeEntregue", Target = "QTDE_ENTREGUE", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "QtdeOriginal", Target = "QTDE_ORIGINAL", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // ValorEntregar, ValorEntregue and ValorOriginal mirror the quantity trio with a
            // VALOR_ prefix. They are added in the same order as the quantities (Entregar,
            // Entregue, Original).
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorEntregar", Target = "VALOR_ENTREGAR", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorEntregue", Target = "VALOR_ENTREGUE", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });

            // DataParaTransferencia is the last pair, and its name has three inner words:
            // "DataParaTransferencia" becomes "DATA_PARA_TRANSFERENCIA". After this Add, the entry
            // holds 113 pairs from this method on top of any it already had.
            result.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false
            , QualifiedEntitySetName = "POS9503.LOJA_COMPRA_PRODUTO"
            , RelationPropertyName = "LOJA_COMPRA_PRODUTO"
            });
            #endregion
            // The returned list is the one obtained from the base call. It now includes the
            // LOJA_COMPRA_PRODUTO entry, whether that entry was found in the list or created
            // above.
            return maps;
        }
    }
}
