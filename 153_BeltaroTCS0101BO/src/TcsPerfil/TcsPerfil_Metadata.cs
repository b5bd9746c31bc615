/*
 * Adds this entity's column mapping to the list built by the base class. It reuses or creates the
 * entry for the TCS0101.TCS_PERFIL entity set, then appends one property map per persisted field,
 * with IdPerfil flagged as the key.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Tools;
using Beltaro.Data;

namespace Beltaro.TCS0101.BO.TcsPerfil
{
    #region Classe TcsPerfilMetadata

    public partial class TcsPerfil
    {

        public override List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            List<EdmEntityMetaData> maps = base.CreateMetaDataMaps();
            // The lookup matches on the qualified set name, so an entry created earlier by the
            // base class is reused instead of duplicated.
            EdmEntityMetaData currentMap = maps.Where(e => e.QualifiedEntitySetName == "TCS0101.TCS_PERFIL").FirstOrDefault();
            if (currentMap == null)
            {
                // When the base list has no entry for this set, one is created here with
                // CheckExistence set to false.
                currentMap = new EdmEntityMetaData() { EdmEntityType = typeof(Beltaro.TCS0101.EDM.TCS_PERFIL), QualifiedEntitySetName = "TCS0101.TCS_PERFIL" , CheckExistence = false };
                maps.Add(currentMap);
            }
            // Source names are entity properties and Target names are TCS_PERFIL columns. None of
            // the five maps is a foreign key.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            // IdPerfil is the only map with IsKey set to true and an explicit empty TargetKeyName.
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdPerfil", Target = "ID_PERFIL" , TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "DescPerfil", Target = "DESC_PERFIL", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IndicaPerfilBeltaro", Target = "INDICA_PERFIL_BELTARO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            currentMap.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "PerfilAutenticacao", Target = "PERFIL_AUTENTICACAO", IsKey = false, IsFK = false, QualifiedEntitySetName = "TCS0101.TCS_PERFIL", RelationPropertyName = "TCS_PERFIL" });
            return maps;
        }
    }

    #endregion
}
