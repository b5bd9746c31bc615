/*
 * Adds column-mapping metadata for the POS9508.COMPRAS_PRODUTO entity set to the ComprasProduto
 * entity, by overriding CreateMetaDataMaps from Beltaro.Data.Entity. The override first takes
 * whatever list the base class builds. It then finds or creates the one EdmEntityMetaData entry
 * for that set, tied to the EDM type Beltaro.POS9508.EDM.COMPRAS_PRODUTO. Next it appends one
 * EdmEntityPropertydMap per mapped property, each pairing a Source property name on this class
 * with a Target column name. Four of those entries are flagged as key columns. The same list comes
 * back with the additions, so callers see the inherited maps and this entity's maps together.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Objects.DataClasses;
using System.ComponentModel.DataAnnotations;

using Beltaro.Data;

using Beltaro.Tools;

using Beltaro.POS9508.EDM;

namespace Beltaro.ETL9004.BO.LorveRexLojaCompras{
    public partial class ComprasProduto : Beltaro.Data.Entity{

		/// <summary>
		/// Builds the metadata list in three steps that depend on each other: get the inherited
		/// list, make sure it holds an entry for POS9508.COMPRAS_PRODUTO, then fill that entry's
		/// PropertiesMap. No filtering, sorting or de-duplication happens here, so the returned
		/// list keeps the base order followed by any entry created below. Inside PropertiesMap, the
		/// 131 property entries keep the exact order in which they are written, not a numeric or
		/// alphabetic order.
		/// </summary>
		public override System.Collections.Generic.List<Beltaro.Data.EdmEntityMetaData> CreateMetaDataMaps()
		{
            // The base call must come first. Its list is the object that gets extended and
            // returned, so any maps the base class produces are kept and not replaced. If the base
            // list already has an entry for this entity set, that entry is reused by the lookup
            // below and a second one is not created.
            var result = base.CreateMetaDataMaps();

			// Finds the map for this entity by comparing QualifiedEntitySetName with the literal
			// using C# string equality, which is ordinal and case-sensitive. For example, a base
			// entry named "pos9508.compras_produto" would not match, and a new entry would be
			// added beside it. If several entries match, FirstOrDefault returns only the first,
			// and only that one receives the property entries below.
			var entityMap = result
				.Where(x => x.QualifiedEntitySetName == "POS9508.COMPRAS_PRODUTO")
				.FirstOrDefault();

			// A null result means the base list has no entry for this set, so one is built here.
			// When the base list does contain one, the block is skipped and that inherited entry
			// keeps its own CheckExistence, EdmEntityType and other settings. Only its
			// PropertiesMap is extended below.
			if (entityMap == null)
			{
				// The new map is built empty. Every property entry below is added to its
				// PropertiesMap after creation, so this object must exist before any of those Add
				// calls run.
				entityMap = new Beltaro.Data.EdmEntityMetaData();
				// This is set only on a map created here. An inherited map found by the lookup
				// keeps whatever value the base class gave it.
				entityMap.CheckExistence = false;
				// Binds this metadata entry to the generated EDM type COMPRAS_PRODUTO from the
				// Beltaro.POS9508.EDM namespace. Each Target name below has to name a member of
				// that model for the mapping to line up with it.
				entityMap.EdmEntityType = typeof(Beltaro.POS9508.EDM.COMPRAS_PRODUTO);
				// Uses the same literal as the Where filter above and as the
				// QualifiedEntitySetName on every property entry below. Changing one of these
				// without the others would make the lookup miss this entry, and the property
				// entries would name a different set than the map that holds them.
				entityMap.QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO";
				// Adding the map to result is what makes it part of the returned list. Without
				// this step, the property entries added below would go into an object that no
				// caller ever receives.
				result.Add(entityMap);

			}

			// From here to the end, each Add appends one property map. Source is the property name
			// on ComprasProduto and Target is the column name. In every entry, Target is Source in
			// upper case with an underscore before each capital letter after the first. Digits are
			// left unseparated, so "Ce1" becomes "CE1" and "ObsItem" becomes "OBS_ITEM". Every
			// entry also repeats the set name and sets RelationPropertyName to "COMPRAS_PRODUTO".
			// Add does not check for an existing entry with the same Source, so a reused inherited
			// map receives these entries in addition to any it already has.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce1", Target = "CE1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce2", Target = "CE2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce3", Target = "CE3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce4", Target = "CE4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce5", Target = "CE5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce6", Target = "CE6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce7", Target = "CE7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce8", Target = "CE8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce9", Target = "CE9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// The Co series starts here, directly after Ce1 to Ce9 and before Ce10. The order in
			// PropertiesMap therefore runs Ce1–Ce9, Co1–Co9, Ipi, Ce10–Ce48, Co10–Co48. Anything
			// that walks the list by position sees that order, not numeric order.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co1", Target = "CO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co2", Target = "CO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co3", Target = "CO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co4", Target = "CO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co5", Target = "CO5", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co6", Target = "CO6", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co7", Target = "CO7", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co8", Target = "CO8", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co9", Target = "CO9", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// Ipi maps to IPI. Like the entries around it, it is neither a key nor a foreign key.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ipi", Target = "IPI", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// Ce10 through Ce48 follow the same pattern as Ce1 to Ce9: upper-casing only, since
			// there are no inner capitals. For example, "Ce25" maps to "CE25". Together with the
			// first block, this covers Ce1 through Ce48, which is 48 entries in two runs of 9 and
			// 39.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce10", Target = "CE10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce11", Target = "CE11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce12", Target = "CE12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce13", Target = "CE13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce14", Target = "CE14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce15", Target = "CE15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce16", Target = "CE16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce17", Target = "CE17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce18", Target = "CE18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce19", Target = "CE19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce20", Target = "CE20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce21", Target = "CE21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce22", Target = "CE22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce23", Target = "CE23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce24", Target = "CE24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce25", Target = "CE25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce26", Target = "CE26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce27", Target = "CE27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce28", Target = "CE28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce29", Target = "CE29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce30", Target = "CE30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce31", Target = "CE31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce32", Target = "CE32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce33", Target = "CE33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce34", Target = "CE34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce35", Target = "CE35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce36", Target = "CE36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce37", Target = "CE37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce38", Target = "CE38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce39", Target = "CE39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce40", Target = "CE40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce41", Target = "CE41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce42", Target = "CE42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce43", Target = "CE43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce44", Target = "CE44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce45", Target = "CE45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce46", Target = "CE46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce47", Target = "CE47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Ce48", Target = "CE48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// Co10 through Co48 complete the Co series, giving 48 Co entries in runs of 9 and 39,
			// mirroring the Ce series. For example, "Co33" maps to "CO33". All are non-key and
			// non-FK.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co10", Target = "CO10", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co11", Target = "CO11", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co12", Target = "CO12", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co13", Target = "CO13", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co14", Target = "CO14", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co15", Target = "CO15", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co16", Target = "CO16", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co17", Target = "CO17", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co18", Target = "CO18", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co19", Target = "CO19", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co20", Target = "CO20", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co21", Target = "CO21", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co22", Target = "CO22", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co23", Target = "CO23", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co24", Target = "CO24", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co25", Target = "CO25", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co26", Target = "CO26", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co27", Target = "CO27", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co28", Target = "CO28", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co29", Target = "CO29", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co30", Target = "CO30", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co31", Target = "CO31", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co32", Target = "CO32", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co33", Target = "CO33", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co34", Target = "CO34", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co35", Target = "CO35", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co36", Target = "CO36", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co37", Target = "CO37", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co38", Target = "CO38", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co39", Target = "CO39", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co40", Target = "CO40", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co41", Target = "CO41", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co42", Target = "CO42", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co43", Target = "CO43", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co44", Target = "CO44", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co45", Target = "CO45", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co46", Target = "CO46", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co47", Target = "CO47", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Co48", Target = "CO48", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// Packs maps to PACKS. It is a single word, so no underscore is inserted.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Packs", Target = "PACKS", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// Custo1 to Custo4 map to CUSTO1 to CUSTO4. The trailing digit stays attached because
			// only capital letters trigger an underscore.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo1", Target = "CUSTO1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo2", Target = "CUSTO2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo3", Target = "CUSTO3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Custo4", Target = "CUSTO4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// This is the first of four entries flagged IsKey = true: Pedido, Entrega, Produto
			// and, further down, CorProduto. So the key recorded for this entity spans the four
			// columns PEDIDO, ENTREGA, PRODUTO and COR_PRODUTO. Only these four entries set
			// TargetKeyName explicitly; all others leave it at its default. Changing which entries
			// carry IsKey changes the key this metadata describes.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Pedido", Target = "PEDIDO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Entrega", Target = "ENTREGA", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Produto", Target = "PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// ObsItem, Timestamp and Requisicao are ordinary non-key columns. ObsItem shows the
			// underscore rule: "ObsItem" → "OBS_ITEM".
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ObsItem", Target = "OBS_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Timestamp", Target = "TIMESTAMP", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "Requisicao", Target = "REQUISICAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// CorProduto is the fourth key column. It sits apart from the other three keys in the
			// list, so code that needs all key entries has to select them by IsKey, not by
			// position. Its Target follows the same rule: "CorProduto" → "COR_PRODUTO".
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CorProduto", Target = "COR_PRODUTO", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// CodAlocacao maps to COD_ALOCACAO, following the upper-case-and-underscore rule.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CodAlocacao", Target = "COD_ALOCACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// CustoMoeda1 to CustoMoeda4 show both parts of the naming rule together. The inner
			// capital M gets an underscore and the digit does not, so "CustoMoeda3" becomes
			// "CUSTO_MOEDA3".
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CustoMoeda1", Target = "CUSTO_MOEDA1", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CustoMoeda2", Target = "CUSTO_MOEDA2", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CustoMoeda3", Target = "CUSTO_MOEDA3", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "CustoMoeda4", Target = "CUSTO_MOEDA4", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// The remaining entries are multi-word names, all non-key and non-FK. Each underscore
			// in the Target marks a capital in the Source: "QtdeLiquida" → "QTDE_LIQUIDA", and
			// "QtdeCompraRateio" → "QTDE_COMPRA_RATEIO" with two underscores for two inner
			// capitals.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeLiquida", Target = "QTDE_LIQUIDA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DescontoItem", Target = "DESCONTO_ITEM", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntregar", Target = "QTDE_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeEntregue", Target = "QTDE_ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeOriginal", Target = "QTDE_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "LimiteEntrega", Target = "LIMITE_ENTREGA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeCancelada", Target = "QTDE_CANCELADA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// ValorEntregar, ValorEntregue and ValorOriginal parallel QtdeEntregar, QtdeEntregue
			// and QtdeOriginal above. Each maps to VALOR_ plus the upper-cased suffix, for example
			// "ValorOriginal" → "VALOR_ORIGINAL".
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEntregar", Target = "VALOR_ENTREGAR", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorEntregue", Target = "VALOR_ENTREGUE", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorOriginal", Target = "VALOR_ORIGINAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// ChegadaPrevista and DataConfirmacao map to CHEGADA_PREVISTA and DATA_CONFIRMACAO.
			// Nothing in these entries records a data type; each entry holds only names and flags.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ChegadaPrevista", Target = "CHEGADA_PREVISTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataConfirmacao", Target = "DATA_CONFIRMACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// The two Rateio entries each have two inner capitals and so get two underscores. For
			// example, "ValorCompraRateio" → "VALOR_COMPRA_RATEIO".
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "QtdeCompraRateio", Target = "QTDE_COMPRA_RATEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "ValorCompraRateio", Target = "VALOR_COMPRA_RATEIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// EntregueMoedaPadrao and MultiplicadorAlocacao map to ENTREGUE_MOEDA_PADRAO and
			// MULTIPLICADOR_ALOCACAO under the same rule.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "EntregueMoedaPadrao", Target = "ENTREGUE_MOEDA_PADRAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "MultiplicadorAlocacao", Target = "MULTIPLICADOR_ALOCACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });
			// This is the last property entry, entry 131 in total. "DataParaTransferencia" maps to
			// "DATA_PARA_TRANSFERENCIA". New columns added after it would follow the same shape: a
			// Source/Target pair, the same set name and relation name, and IsKey set to true only
			// for key columns.
			entityMap.PropertiesMap.Add(new EdmEntityPropertydMap { Source = "DataParaTransferencia", Target = "DATA_PARA_TRANSFERENCIA", IsKey = false, IsFK = false, QualifiedEntitySetName = "POS9508.COMPRAS_PRODUTO", RelationPropertyName = "COMPRAS_PRODUTO" });

			// Returns the same list object obtained from the base call. It now holds the base
			// entries, plus the COMPRAS_PRODUTO map if one was created, with that map's
			// PropertiesMap extended by the 131 entries above.
			return result;
		}

	}
}
