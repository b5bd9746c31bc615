/*
 * Adds insert, update and delete operations for the LjEcfAc1704 E12, E13, E14, E15 and E21
 * entities to the LinqToEntities domain service over the POS9508 model. It also adds static
 * predicates that recognise search entries by entity name and by field expression text. Every
 * write operation follows the same path: an authorization guard, then entity.ApplyChanges against
 * the service's ObjectContext with the matching ChangeOperation. The guards share the instance
 * flag IsSecure. The first check that passes sets it, and from then on every write on the same
 * service instance skips its own check. E12 has insert and delete here but no update.
 */
namespace Beltaro.ETL9004.BO.LjEtlLjEcfAC {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Security.Principal;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Objects;
    using Beltaro.Tools;
    using System.Data.Objects.DataClasses;
    
    
    public partial class LjEtlLjEcfACDomainService : System.ServiceModel.DomainServices.EntityFramework.LinqToEntitiesDomainService<Beltaro.POS9508.EDM.POS9508>, Beltaro.Data.IDataServiceContext {
        
        /// <summary>
        /// Inserts an E12 record. The Insert attribute marks this as the entity's insert operation,
        /// and both custom authorization attributes are declared on it. The body repeats the Auto
        /// attribute's check itself for calls that do not arrive as this operation.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [LjEcfAc1704E12InsertCustomAuthorizationAuto()]
        [LjEcfAc1704E12InsertCustomAuthorization()]
        public void InsertLjEcfAc1704E12(LjEcfAc1704E12 entity) {
            // The manual check runs only while IsSecure is false and the call is not the current
            // service operation, meaning the authorization context, the service context or the
            // operation is missing, or the operation has another name. The null tests come first,
            // so Operation.Name is read only when all three exist. The literal must equal the
            // method name exactly. If the method is renamed without it, every call falls into the
            // manual check.
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "InsertLjEcfAc1704E12")))))) {
                // A fresh Auto attribute is authorized against this service instance, not against
                // the entity. Only the Auto attribute is evaluated on this path, so the other
                // custom attribute on the method takes no part.
                AuthorizationResult authorizationResult = new LjEcfAc1704E12InsertCustomAuthorizationAutoAttribute().Authorize(this);
                // Any result other than Allowed stops the method before ApplyChanges and uses its
                // ErrorMessage as the DomainException text, so the entity is never handed to the
                // ObjectContext.
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                // With the flag set, later writes on this instance skip the guard for as long as
                // it stays true, even writes for other entity types.
                this.IsSecure = true;
            }
            // Reached once the guard has passed or been skipped. The ChangeOperation argument is
            // the only thing that differs between the insert, update and delete bodies, so it must
            // stay in step with the method's Insert, Update or Delete attribute.
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Insert, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Deletes an E12 record through the same guard-then-apply path. The guard compares against
        /// DeleteLjEcfAc1704E12 and falls back to the E12 delete Auto attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LjEcfAc1704E12DeleteCustomAuthorization()]
        [LjEcfAc1704E12DeleteCustomAuthorizationAuto()]
        public void DeleteLjEcfAc1704E12(LjEcfAc1704E12 entity) {
            // Skipped entirely when an earlier check on this instance already set IsSecure, even
            // if that check was for an insert.
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "DeleteLjEcfAc1704E12")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E12DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // ChangeOperation.Delete pairs with the Delete attribute on this method.
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Delete, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Updates an E13 record. The guard compares against UpdateLjEcfAc1704E13 and, when it has
        /// to check, uses the E13 update Auto attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [LjEcfAc1704E13UpdateCustomAuthorization()]
        [LjEcfAc1704E13UpdateCustomAuthorizationAuto()]
        public void UpdateLjEcfAc1704E13(LjEcfAc1704E13 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "UpdateLjEcfAc1704E13")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E13UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            // ChangeOperation.Update pairs with the Update attribute on this method.
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Update, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Inserts an E13 record. The guard literal and the Auto attribute are the E13 insert ones,
        /// so copying this method for another entity means changing both.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [LjEcfAc1704E13InsertCustomAuthorizationAuto()]
        [LjEcfAc1704E13InsertCustomAuthorization()]
        public void InsertLjEcfAc1704E13(LjEcfAc1704E13 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "InsertLjEcfAc1704E13")))))) {
                // A denial throws here, so nothing from this call reaches the ObjectContext.
                AuthorizationResult authorizationResult = new LjEcfAc1704E13InsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Insert, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Deletes an E13 record, guarded by the DeleteLjEcfAc1704E13 name and the E13 delete Auto
        /// attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LjEcfAc1704E13DeleteCustomAuthorization()]
        [LjEcfAc1704E13DeleteCustomAuthorizationAuto()]
        public void DeleteLjEcfAc1704E13(LjEcfAc1704E13 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "DeleteLjEcfAc1704E13")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E13DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Delete, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Updates an E14 record. Its Auto attribute is listed first, but the manual path runs only
        /// that one attribute whatever the order.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [LjEcfAc1704E14UpdateCustomAuthorizationAuto()]
        [LjEcfAc1704E14UpdateCustomAuthorization()]
        public void UpdateLjEcfAc1704E14(LjEcfAc1704E14 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "UpdateLjEcfAc1704E14")))))) {
                // The check runs when IsSecure is false and the current operation is not
                // UpdateLjEcfAc1704E14.
                AuthorizationResult authorizationResult = new LjEcfAc1704E14UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Update, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Inserts an E14 record through the shared guard-then-apply path.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [LjEcfAc1704E14InsertCustomAuthorizationAuto()]
        [LjEcfAc1704E14InsertCustomAuthorization()]
        public void InsertLjEcfAc1704E14(LjEcfAc1704E14 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "InsertLjEcfAc1704E14")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E14InsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Insert, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Deletes an E14 record, guarded by the DeleteLjEcfAc1704E14 name and the E14 delete Auto
        /// attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LjEcfAc1704E14DeleteCustomAuthorizationAuto()]
        [LjEcfAc1704E14DeleteCustomAuthorization()]
        public void DeleteLjEcfAc1704E14(LjEcfAc1704E14 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "DeleteLjEcfAc1704E14")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E14DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Delete, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Updates an E15 record. The guard literal is UpdateLjEcfAc1704E15 and the fallback is the
        /// E15 update Auto attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [LjEcfAc1704E15UpdateCustomAuthorization()]
        [LjEcfAc1704E15UpdateCustomAuthorizationAuto()]
        public void UpdateLjEcfAc1704E15(LjEcfAc1704E15 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "UpdateLjEcfAc1704E15")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E15UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Update, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Inserts an E15 record through the shared guard-then-apply path.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [LjEcfAc1704E15InsertCustomAuthorizationAuto()]
        [LjEcfAc1704E15InsertCustomAuthorization()]
        public void InsertLjEcfAc1704E15(LjEcfAc1704E15 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "InsertLjEcfAc1704E15")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E15InsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Insert, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Deletes an E15 record, guarded by the DeleteLjEcfAc1704E15 name and the E15 delete Auto
        /// attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LjEcfAc1704E15DeleteCustomAuthorizationAuto()]
        [LjEcfAc1704E15DeleteCustomAuthorization()]
        public void DeleteLjEcfAc1704E15(LjEcfAc1704E15 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "DeleteLjEcfAc1704E15")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E15DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Delete, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Updates an E21 record. The guard literal is UpdateLjEcfAc1704E21 and the fallback is the
        /// E21 update Auto attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.UpdateAttribute()]
        [LjEcfAc1704E21UpdateCustomAuthorizationAuto()]
        [LjEcfAc1704E21UpdateCustomAuthorization()]
        public void UpdateLjEcfAc1704E21(LjEcfAc1704E21 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "UpdateLjEcfAc1704E21")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E21UpdateCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Update, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Inserts an E21 record through the shared guard-then-apply path.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.InsertAttribute()]
        [LjEcfAc1704E21InsertCustomAuthorizationAuto()]
        [LjEcfAc1704E21InsertCustomAuthorization()]
        public void InsertLjEcfAc1704E21(LjEcfAc1704E21 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "InsertLjEcfAc1704E21")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E21InsertCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Insert, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Deletes an E21 record, guarded by the DeleteLjEcfAc1704E21 name and the E21 delete Auto
        /// attribute.
        /// </summary>
        [System.ServiceModel.DomainServices.Server.DeleteAttribute()]
        [LjEcfAc1704E21DeleteCustomAuthorization()]
        [LjEcfAc1704E21DeleteCustomAuthorizationAuto()]
        public void DeleteLjEcfAc1704E21(LjEcfAc1704E21 entity) {
            if ((!this.IsSecure && ((base.AuthorizationContext == null) 
                        || ((base.ServiceContext == null) 
                        || ((base.ServiceContext.Operation == null) 
                        || (base.ServiceContext.Operation.Name != "DeleteLjEcfAc1704E21")))))) {
                AuthorizationResult authorizationResult = new LjEcfAc1704E21DeleteCustomAuthorizationAutoAttribute().Authorize(this);
                if ((authorizationResult != AuthorizationResult.Allowed)) {
                    throw new DomainException(authorizationResult.ErrorMessage);
                }
                this.IsSecure = true;
            }
            entity.ApplyChanges(this.ObjectContext, default(Beltaro.Data.Entity), ChangeOperation.Delete, default(Beltaro.Data.Entity));
        }
        
        /// <summary>
        /// Matches a search entry whose EntityName is exactly LjEcfAc1704E01. String equality here
        /// is ordinal and case-sensitive, so a lower-case name does not match.
        /// </summary>
        private static bool _CreateFilterRepExpression_12371_1(Beltaro.Tools.EntitySearch e) {
            return e.EntityName == "LjEcfAc1704E01";
        }
        
        /// <summary>
        /// Matches a Field expression whose value is either the name FiltroRep or the exact E01
        /// filter-key text. Name is tested first, so Value is read only for Field entries, and a
        /// null Value there makes ToString throw a NullReferenceException. The text joins KEY=value
        /// pairs with {#}. Each date is built from day, month and year via DatePart and
        /// StringConvert, then trimmed, so day 5 appears as 5, not 05.
        /// </summary>
        private static bool _CreateFilterRepExpression_12371_2(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "FiltroRep" || ((object)e.Value).ToString() == "\'SERIE_ECF=\' + LJ_ECF_AC1704_E01.SERIE_ECF + \'{#}MF_ADICIONAL=\' + LJ_ECF_AC1704_E01.MF_ADICIONAL + \'{#}DATA_INICIAL=\' + " +
                    "System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\'day\', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + \'/\' + " +
                    "System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\'month\', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + \'/\' + " +
                    "System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\'year\', LJ_ECF_AC1704_E01.DATA_INICIAL)).Trim() + \'{#}DATA_FINAL=\' + " +
                    "System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\'day\', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + \'/\' + " +
                    "System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\'month\', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim() + \'/\' + " +
                    "System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)System.Data.Objects.SqlClient.SqlFunctions.DatePart(\'year\', LJ_ECF_AC1704_E01.DATA_FINAL)).Trim()");
        }
        
        /// <summary>
        /// Matches a Field expression holding either TabelaRep or the E01 table name as a quoted
        /// literal. The single quotes are part of the compared text, so an unquoted table name does
        /// not match.
        /// </summary>
        private static bool _CreateTableRepExpression_12564_3(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "TabelaRep" || ((object)e.Value).ToString() == "\'LJ_ECF_AC1704_E01\'");
        }
        
        /// <summary>
        /// Same name test as the E01 one, for LjEcfAc1704E12.
        /// </summary>
        private static bool _CreateFilterRepExpression_14068_4(Beltaro.Tools.EntitySearch e) {
            return e.EntityName == "LjEcfAc1704E12";
        }
        
        /// <summary>
        /// Whole-string comparison: any change of spacing or field order in the text stops the
        /// match. For SERIE_ECF S1, MF_ADICIONAL N, USUARIO_ECF 7 and CRZ 00012, the key reads
        /// SERIE_ECF=S1{#}MF_ADICIONAL=N{#}USUARIO_ECF=7{#}CRZ=00012. StringConvert right-aligns 7
        /// in ten characters, and Trim drops the nine leading spaces.
        /// </summary>
        private static bool _CreateFilterRepExpression_14068_5(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "FiltroRep" || ((object)e.Value).ToString() == "\'SERIE_ECF=\' + LJ_ECF_AC1704_E12.SERIE_ECF + \'{#}MF_ADICIONAL=\' + LJ_ECF_AC1704_E12.MF_ADICIONAL + \'{#}USUARIO_ECF=\' + " +
                    "(System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E12.USUARIO_ECF)).Trim() + \'{#}CRZ=\' + LJ_ECF_AC1704_E12.CRZ");
        }
        
        /// <summary>
        /// Table-name match for the quoted E12 table literal, or TabelaRep.
        /// </summary>
        private static bool _CreateTableRepExpression_14269_6(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "TabelaRep" || ((object)e.Value).ToString() == "\'LJ_ECF_AC1704_E12\'");
        }
        
        /// <summary>
        /// Same name test, for LjEcfAc1704E13.
        /// </summary>
        private static bool _CreateFilterRepExpression_15796_7(Beltaro.Tools.EntitySearch e) {
            return e.EntityName == "LjEcfAc1704E13";
        }
        
        /// <summary>
        /// Matches the E13 key text, which inserts TOTALIZADOR_PARCIAL between USUARIO_ECF and CRZ.
        /// Only USUARIO_ECF goes through StringConvert and Trim; the other fields are concatenated
        /// as they are.
        /// </summary>
        private static bool _CreateFilterRepExpression_15796_8(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "FiltroRep" || ((object)e.Value).ToString() == "\'SERIE_ECF=\' + LJ_ECF_AC1704_E13.SERIE_ECF + \'{#}MF_ADICIONAL=\' + LJ_ECF_AC1704_E13.MF_ADICIONAL + \'{#}USUARIO_ECF=\' + " +
                    "(System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E13.USUARIO_ECF)).Trim() + \'{#}TOTALIZADOR_PARCIAL=\' + LJ_ECF_AC1704_E13.TOTALIZADOR_PARCIAL + " +
                    "\'{#}CRZ=\' + LJ_ECF_AC1704_E13.CRZ");
        }
        
        /// <summary>
        /// Table-name match for the quoted E13 table literal, or TabelaRep.
        /// </summary>
        private static bool _CreateTableRepExpression_17550_9(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "TabelaRep" || ((object)e.Value).ToString() == "\'LJ_ECF_AC1704_E13\'");
        }
        
        /// <summary>
        /// Same name test, for LjEcfAc1704E14.
        /// </summary>
        private static bool _CreateFilterRepExpression_19300_10(Beltaro.Tools.EntitySearch e) {
            return e.EntityName == "LjEcfAc1704E14";
        }
        
        /// <summary>
        /// Matches the E14 key text, which ends with COO instead of CRZ. COO is concatenated
        /// directly, while USUARIO_ECF is converted and trimmed.
        /// </summary>
        private static bool _CreateFilterRepExpression_19300_11(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "FiltroRep" || ((object)e.Value).ToString() == "\'SERIE_ECF=\' + LJ_ECF_AC1704_E14.SERIE_ECF + \'{#}MF_ADICIONAL=\' + LJ_ECF_AC1704_E14.MF_ADICIONAL + \'{#}USUARIO_ECF=\' + " +
                    "(System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E14.USUARIO_ECF)).Trim() + \'{#}COO=\' + LJ_ECF_AC1704_E14.COO");
        }
        
        /// <summary>
        /// Table-name match for the quoted E14 table literal, or TabelaRep.
        /// </summary>
        private static bool _CreateTableRepExpression_19524_12(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "TabelaRep" || ((object)e.Value).ToString() == "\'LJ_ECF_AC1704_E14\'");
        }
        
        /// <summary>
        /// Same name test, for LjEcfAc1704E15.
        /// </summary>
        private static bool _CreateFilterRepExpression_20714_13(Beltaro.Tools.EntitySearch e) {
            return e.EntityName == "LjEcfAc1704E15";
        }
        
        /// <summary>
        /// Matches the E15 key text: the E14 fields plus ITEM. ITEM, like USUARIO_ECF, is cast to
        /// decimal, converted and trimmed, so item 3 appears as 3.
        /// </summary>
        private static bool _CreateFilterRepExpression_20714_14(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "FiltroRep" || ((object)e.Value).ToString() == "\'SERIE_ECF=\' + LJ_ECF_AC1704_E15.SERIE_ECF + \'{#}MF_ADICIONAL=\' + LJ_ECF_AC1704_E15.MF_ADICIONAL + \'{#}USUARIO_ECF=\' + " +
                    "(System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.USUARIO_ECF)).Trim() + \'{#}COO=\' + LJ_ECF_AC1704_E15.COO + \'{#}ITEM=\' + " +
                    "(System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E15.ITEM)).Trim()");
        }
        
        /// <summary>
        /// Table-name match for the quoted E15 table literal, or TabelaRep.
        /// </summary>
        private static bool _CreateTableRepExpression_21676_15(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "TabelaRep" || ((object)e.Value).ToString() == "\'LJ_ECF_AC1704_E15\'");
        }
        
        /// <summary>
        /// Same name test, for LjEcfAc1704E21.
        /// </summary>
        private static bool _CreateFilterRepExpression_22079_16(Beltaro.Tools.EntitySearch e) {
            return e.EntityName == "LjEcfAc1704E21";
        }
        
        /// <summary>
        /// Matches the E21 key text, which follows COO with PARCELA. Only USUARIO_ECF is converted
        /// and trimmed; COO and PARCELA are concatenated as they are.
        /// </summary>
        private static bool _CreateFilterRepExpression_22079_17(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "FiltroRep" || ((object)e.Value).ToString() == "\'SERIE_ECF=\' + LJ_ECF_AC1704_E21.SERIE_ECF + \'{#}MF_ADICIONAL=\' + LJ_ECF_AC1704_E21.MF_ADICIONAL + \'{#}USUARIO_ECF=\' + " +
                    "(System.Data.Objects.SqlClient.SqlFunctions.StringConvert((decimal)LJ_ECF_AC1704_E21.USUARIO_ECF)).Trim() + \'{#}COO=\' + LJ_ECF_AC1704_E21.COO + \'{#}PARCELA=\' + LJ_ECF_AC1704_E21.PARCELA");
        }
        
        /// <summary>
        /// Table-name match for the quoted E21 table literal, or TabelaRep.
        /// </summary>
        private static bool _CreateTableRepExpression_22635_18(Beltaro.Tools.EntitySearchExpression e) {
            return e.Name == "Field" && (((object)e.Value).ToString() == "TabelaRep" || ((object)e.Value).ToString() == "\'LJ_ECF_AC1704_E21\'");
        }
    }
}
