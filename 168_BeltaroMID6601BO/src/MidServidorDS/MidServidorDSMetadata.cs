/*
 * Extends MidServidor with the mapping from its properties to the MID_SERVIDOR columns and with
 * hook methods named for save, lookup and add events. CreateMetaDataMaps finds or creates the
 * entity-set entry and appends one property map per mapped column, with IdServidor as the only
 * key. OnSavingContextChanges numbers inserted entries from the stored maximum key.
 * OnSavingChanges and OnSavedChanges pass inserts and updates to MidServidorRules, and
 * OnTransactingContextChanges passes them to the ETL class. OnAfterAdd gives a new entity a random
 * non-negative key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Server;
using Beltaro.Data;
using Beltaro.MID6601.BO;
using Beltaro.MID6601.EDM;
using Beltaro.Resources.Localization;
using Beltaro.Tools;
namespace Beltaro.MID6601.BO.MidServidorDS
{
    public partial class MidServidor
    {
        /// <summary>
        /// Starts from the base class's list and adds to it in place; that same list is returned,
        /// so maps the base already produced stay first.
        /// </summary>
        public override System.Collections.Generic.List<EdmEntityMetaData> CreateMetaDataMaps()
        {
            var lstMaps = base.CreateMetaDataMaps();

            // Looks the entry up by its qualified set name and creates one only if none exists, so
            // the maps below land on the first entry with that name.
            var emem = lstMaps.Where(e => e.QualifiedEntitySetName == "MID6601.MID_SERVIDOR").FirstOrDefault();
            if (emem == null)
            {
                // CheckExistence false and the EDM type are set only on a newly created entry; an
                // entry supplied by the base keeps its own settings.
                emem = new EdmEntityMetaData() { CheckExistence = false, EdmEntityType = typeof(Beltaro.MID6601.EDM.MID_SERVIDOR), QualifiedEntitySetName = "MID6601.MID_SERVIDOR" };
                lstMaps.Add(emem);
            }


            // Twenty maps follow, one per column; Source is the entity property and Target the
            // column. IndicaCriptografado and TemporaryIdServidor get none.
            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Inativo", Target = "INATIVO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "Servidor", Target = "SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpHost", Target = "SMTP_HOST", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpPorta", Target = "SMTP_PORTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            // The only map with IsKey true, matching the Key attribute on IdServidor.
            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "IdServidor", Target = "ID_SERVIDOR", TargetKeyName = "", IsKey = true, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProxyPorta", Target = "PROXY_PORTA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpUsuario", Target = "SMTP_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProxyUsuario", Target = "PROXY_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProxyUtiliza", Target = "PROXY_UTILIZA", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpEmailDe", Target = "SMTP_EMAIL_DE", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProxyServidor", Target = "PROXY_SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpIndicaSsl", Target = "SMTP_INDICA_SSL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
            
            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "LxTipoServidor", Target = "LX_TIPO_SERVIDOR", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
            
            // IsFK is false here as on every map, even though the value is picked through a lookup
            // on the access-group table.
            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "UidGrupoAcesso", Target = "UID_GRUPO_ACESSO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
            
            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpDisplayName", Target = "SMTP_DISPLAY_NAME", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
            
            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpSenhaUsuario", Target = "SMTP_SENHA_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProxySenhaUsuario", Target = "PROXY_SENHA_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });
            
            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProxyDominioUsuario", Target = "PROXY_DOMINIO_USUARIO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "SmtpIndicaCredencial", Target = "SMTP_INDICA_CREDENCIAL", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            emem.PropertiesMap.Add(new EdmEntityPropertydMap() { Source = "ProxyIndicaUsuarioFixo", Target = "PROXY_INDICA_USUARIO_FIXO", IsKey = false, IsFK = false, QualifiedEntitySetName = "MID6601.MID_SERVIDOR", RelationPropertyName = "MID_SERVIDOR" });

            return lstMaps;
        }

        #region ExecutionMethods

        /// <summary>
        /// Runs the rule check for this entity only; the change set as a whole is handled by the
        /// static hooks below.
        /// </summary>
        public void OnSavingChanges(MidServidorDSDomainService context, ChangeOperation changeOperation)
        {
            // Deletes skip the rules; only inserts and updates reach fvServidor, which receives
            // both the entity and the operation.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                // A new MidServidorRules instance is created on every call, so no instance state
                // carries over between entities.
                Beltaro.MID6601.BO.Classes.MidServidorRules mr = new Beltaro.MID6601.BO.Classes.MidServidorRules();
                mr.fvServidor(this, changeOperation);
            }
        }

        public void OnSavedChanges(MidServidorDSDomainService context, ChangeOperation changeOperation)
        {
            // Same filter as OnSavingChanges, but it calls fvServidorSaved, again on a fresh rules
            // instance.
            if (changeOperation == ChangeOperation.Insert || changeOperation == ChangeOperation.Update)
            {
                Beltaro.MID6601.BO.Classes.MidServidorRules mr = new Beltaro.MID6601.BO.Classes.MidServidorRules();
                mr.fvServidorSaved(this, changeOperation);
            }
        }

        public static void OnSavingContextChanges(MidServidorDSDomainService context, ChangeSetEntry[] entities)
        {
            // Seq starts at 0, becomes the largest stored IdServidor when any row exists, and is
            // incremented once before the loop. With stored keys 3 and 7 and a change set of
            // Insert, Update, Insert, the two inserts get 8 and 9 and the update keeps its key.
            int Seq = 0;
            // Count() runs first so Max is not called on an empty set, where it would fail for a
            // non-nullable int; this makes two separate calls to GetMidServidor.
            if (context.GetMidServidor().Count() > 0)
                Seq = context.GetMidServidor().Max(f => f.IdServidor);
            Seq++;
            foreach (ChangeSetEntry cse in entities)
            {
                MidServidor f = cse.Entity as MidServidor;
                // Only inserted entries are numbered, and each one's existing key, such as the
                // random value from OnAfterAdd, is overwritten.
                if (cse.Operation == DomainOperation.Insert)
                { f.IdServidor = Seq; Seq++; }
            }
            
        }

        /// <summary>
        /// Replaces the incoming query outright. propertyName and entitySearch are not read, so
        /// this method applies no filter of its own.
        /// </summary>
        public static void OnLookUpingLookUpGrupoAcesso(ref IQueryable<LookUpGrupoAcesso> searchDefinition, string propertyName, Beltaro.Tools.EntitySearch entitySearch)
        {
            Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO context = new Beltaro.TCS0101_AUTORIZACAO.EDM.TCS0101_AUTORIZACAO();
            // The projection is deferred: the query runs when the caller enumerates it, using the
            // context created on the line above.
            searchDefinition = from r in context.TCS_GRUPO_ACESSO
                               select new LookUpGrupoAcesso() { UidGrupoAcesso = r.UID_GRUPO_ACESSO, DescrGrupoAcesso = r.DESCRICAO_GRUPO };
        }

        public static void OnTransactingContextChanges(MidServidorDSDomainService context, ChangeSetEntry[] entities)
        {
            foreach (ChangeSetEntry cse in entities)
            {
                // Deletes are not passed on; each insert or update is handed over one entity at a
                // time together with the domain service's EDM context.
                if (cse.Operation == DomainOperation.Insert || cse.Operation == DomainOperation.Update)
                {
                    // A change-set entity that is not a Beltaro.Data.Entity reaches the call as
                    // null.
                    Beltaro.MID6601.BO.Classes.ETL.InsereDadosETL(cse.Entity as Beltaro.Data.Entity, context.GetEDM());
                }
            }

        }

        /// <summary>
        /// Empty body: selecting this entity runs no extra logic.
        /// </summary>
        public void OnSelected()
        {
        }

        /// <summary>
        /// ToInt32 reads the first four of the Guid's sixteen bytes, and the mask clears the sign
        /// bit, giving 0 to 2147483647; a read of -1 (all bits set) becomes 2147483647. The value
        /// is random, not sequential, and OnSavingContextChanges replaces it for inserted entries.
        /// </summary>
        public void OnAfterAdd()
        {
            // The key is built from the first four bytes of a new Guid, read as an int and made
            // non-negative.
            this.IdServidor = BitConverter.ToInt32(Guid.NewGuid().ToByteArray(), 0) & int.MaxValue;

            // Already false unless something changed it after construction; in that case the
            // setter finds no change and raises nothing.
            this.IndicaCriptografado = false;
        }

        /// <summary>
        /// Empty body: no entity-level check runs before delete, and OnSavingChanges also skips
        /// deletes.
        /// </summary>
        public void OnBeforeDelete()
        {
        }
        #endregion
    }
}
