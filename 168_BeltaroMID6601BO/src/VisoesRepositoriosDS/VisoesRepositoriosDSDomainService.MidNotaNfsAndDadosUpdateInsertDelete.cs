namespace Beltaro.MID6601.BO.VisoesRepositoriosDS
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml;
    using Beltaro.Data;
    using Beltaro.Tools;


    #region VisoesRepositoriosDSDomainService
    /// <summary>
    /// Classe que representa o DomainService VisoesRepositoriosDSDomainService.
    /// </summary>
    public partial class VisoesRepositoriosDSDomainService : LinqToEntitiesDomainService<Beltaro.MID6601.EDM.MID6601>, IDataServiceContext
    {
        #region Métodos de Inserts

        /// <summary>
        /// Insere uma entidade do tipo 'MidNotaNfeLog'
        /// </summary>
        [Insert()]
        [MidNotaNfeLogInsertCustomAuthorization]
        [MidNotaNfeLogInsertCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void InsertMidNotaNfeLog(MidNotaNfeLog entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfeLog"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfeLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, entity.MidNota); }
        }

        /// <summary>
        /// Exclui uma entidade do tipo 'MidNotaNfeLog'
        /// </summary>
        [Delete()]
        [MidNotaNfeLogDeleteCustomAuthorization]
        [MidNotaNfeLogDeleteCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void DeleteMidNotaNfeLog(MidNotaNfeLog entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfeLog"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfeLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, entity.MidNota); }
        }

        /// <summary>
        /// Atualiza uma entidade do tipo 'MidNotaNfs'
        /// </summary>
        [Update()]
        [MidNotaNfsUpdateCustomAuthorization]
        [MidNotaNfsUpdateCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void UpdateMidNotaNfs(MidNotaNfs entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaNfs"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, entity.MidNota); }
        }

        /// <summary>
        /// Insere uma entidade do tipo 'MidNotaNfs'
        /// </summary>
        [Insert()]
        [MidNotaNfsInsertCustomAuthorization]
        [MidNotaNfsInsertCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void InsertMidNotaNfs(MidNotaNfs entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfs"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, entity.MidNota); }
        }

        /// <summary>
        /// Exclui uma entidade do tipo 'MidNotaNfs'
        /// </summary>
        [Delete()]
        [MidNotaNfsDeleteCustomAuthorization]
        [MidNotaNfsDeleteCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void DeleteMidNotaNfs(MidNotaNfs entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfs"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, entity.MidNota); }
        }

        /// <summary>
        /// Atualiza uma entidade do tipo 'MidNotaNfsEvento'
        /// </summary>
        [Update()]
        [MidNotaNfsEventoUpdateCustomAuthorization]
        [MidNotaNfsEventoUpdateCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void UpdateMidNotaNfsEvento(MidNotaNfsEvento entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaNfsEvento"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsEventoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, entity.MidNota); }
        }

        /// <summary>
        /// Insere uma entidade do tipo 'MidNotaNfsEvento'
        /// </summary>
        [Insert()]
        [MidNotaNfsEventoInsertCustomAuthorization]
        [MidNotaNfsEventoInsertCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void InsertMidNotaNfsEvento(MidNotaNfsEvento entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfsEvento"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsEventoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, entity.MidNota); }
        }

        /// <summary>
        /// Exclui uma entidade do tipo 'MidNotaNfsEvento'
        /// </summary>
        [Delete()]
        [MidNotaNfsEventoDeleteCustomAuthorization]
        [MidNotaNfsEventoDeleteCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void DeleteMidNotaNfsEvento(MidNotaNfsEvento entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfsEvento"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsEventoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, entity.MidNota); }
        }

        /// <summary>
        /// Atualiza uma entidade do tipo 'MidNotaNfsLog'
        /// </summary>
        [Update()]
        [MidNotaNfsLogUpdateCustomAuthorization]
        [MidNotaNfsLogUpdateCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void UpdateMidNotaNfsLog(MidNotaNfsLog entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaNfsLog"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsLogUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, entity.MidNota); }
        }

        /// <summary>
        /// Insere uma entidade do tipo 'MidNotaNfsLog'
        /// </summary>
        [Insert()]
        [MidNotaNfsLogInsertCustomAuthorization]
        [MidNotaNfsLogInsertCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void InsertMidNotaNfsLog(MidNotaNfsLog entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaNfsLog"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsLogInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, entity.MidNota); }
        }

        /// <summary>
        /// Exclui uma entidade do tipo 'MidNotaNfsLog'
        /// </summary>
        [Delete()]
        [MidNotaNfsLogDeleteCustomAuthorization]
        [MidNotaNfsLogDeleteCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void DeleteMidNotaNfsLog(MidNotaNfsLog entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaNfsLog"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaNfsLogDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, entity.MidNota); }
        }

        /// <summary>
        /// Atualiza uma entidade do tipo 'MidNotaCc'
        /// </summary>
        [Update()]
        [MidNotaCcUpdateCustomAuthorization]
        [MidNotaCcUpdateCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void UpdateMidNotaCc(MidNotaCc entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateMidNotaCc"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaCcUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Update, entity.MidNota); }
        }

        /// <summary>
        /// Insere uma entidade do tipo 'MidNotaCc'
        /// </summary>
        [Insert()]
        [MidNotaCcInsertCustomAuthorization]
        [MidNotaCcInsertCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void InsertMidNotaCc(MidNotaCc entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertMidNotaCc"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaCcInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Insert, entity.MidNota); }
        }

        /// <summary>
        /// Exclui uma entidade do tipo 'MidNotaCc'
        /// </summary>
        [Delete()]
        [MidNotaCcDeleteCustomAuthorization]
        [MidNotaCcDeleteCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void DeleteMidNotaCc(MidNotaCc entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteMidNotaCc"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new MidNotaCcDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
            // PATCH - Versão 1.6
            if ((entity.MidNota.IsNull()) || (this.ChangeSet.IsNull()) || (this.ChangeSet.GetChangeOperation(entity.MidNota) != ChangeOperation.Delete)) { entity.ApplyChanges(this.ObjectContext, (Beltaro.Data.Entity)null, ChangeOperation.Delete, entity.MidNota); }
        }

        /// <summary>
        /// Atualiza uma entidade do tipo 'DadosAutenticacao'
        /// </summary>
        [Update()]
        [DadosAutenticacaoUpdateCustomAuthorization]
        [DadosAutenticacaoUpdateCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void UpdateDadosAutenticacao(DadosAutenticacao entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateDadosAutenticacao"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new DadosAutenticacaoUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
        }

        /// <summary>
        /// Insere uma entidade do tipo 'DadosAutenticacao'
        /// </summary>
        [Insert()]
        [DadosAutenticacaoInsertCustomAuthorization]
        [DadosAutenticacaoInsertCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void InsertDadosAutenticacao(DadosAutenticacao entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertDadosAutenticacao"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new DadosAutenticacaoInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
        }

        /// <summary>
        /// Exclui uma entidade do tipo 'DadosAutenticacao'
        /// </summary>
        [Delete()]
        [DadosAutenticacaoDeleteCustomAuthorization]
        [DadosAutenticacaoDeleteCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void DeleteDadosAutenticacao(DadosAutenticacao entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteDadosAutenticacao"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new DadosAutenticacaoDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
        }

        /// <summary>
        /// Atualiza uma entidade do tipo 'DadosMigracaoRepositorio'
        /// </summary>
        [Update()]
        [DadosMigracaoRepositorioUpdateCustomAuthorization]
        [DadosMigracaoRepositorioUpdateCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void UpdateDadosMigracaoRepositorio(DadosMigracaoRepositorio entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "UpdateDadosMigracaoRepositorio"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new DadosMigracaoRepositorioUpdateCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
        }

        /// <summary>
        /// Insere uma entidade do tipo 'DadosMigracaoRepositorio'
        /// </summary>
        [Insert()]
        [DadosMigracaoRepositorioInsertCustomAuthorization]
        [DadosMigracaoRepositorioInsertCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void InsertDadosMigracaoRepositorio(DadosMigracaoRepositorio entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "InsertDadosMigracaoRepositorio"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new DadosMigracaoRepositorioInsertCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
        }

        /// <summary>
        /// Exclui uma entidade do tipo 'DadosMigracaoRepositorio'
        /// </summary>
        [Delete()]
        [DadosMigracaoRepositorioDeleteCustomAuthorization]
        [DadosMigracaoRepositorioDeleteCustomAuthorizationAuto]
        // PATCH - Versão 1.6
        public void DeleteDadosMigracaoRepositorio(DadosMigracaoRepositorio entity)
        {
            // PATCH - Versão 1.6
            if (!this.IsSecure)
            {
                // PATCH - Versão 1.6
                if ((this.AuthorizationContext == null) || (this.ServiceContext == null) || (this.ServiceContext.Operation == null) || (this.ServiceContext.Operation.Name != "DeleteDadosMigracaoRepositorio"))
                {
                    // PATCH - Versão 1.6
                    System.ComponentModel.DataAnnotations.AuthorizationResult authorized = new DadosMigracaoRepositorioDeleteCustomAuthorizationAutoAttribute().Authorize(this);
                    // PATCH - Versão 1.6
                    if (authorized != System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed)
                    {
                        // PATCH - Versão 1.6
                        throw new DomainException(authorized.ErrorMessage);
                    }
                    // PATCH - Versão 1.6
                    this.IsSecure = true; // lembrar(só passa uma vez por essa execução pela chamada da operação;)
                }
            }
        }

        #endregion
    }
    #endregion

    #region Classes e Enumarados para Suporte ao DomainService

    /// <summary>
    /// Representa uma Classe Look UP para a Entidade MID_CADASTRO.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = false)]
    [Beltaro.Tools.FunctionalPoint("ClassDescription[Look Up MID_CADASTRO];DisplayName[Look Up MID_CADASTRO];Height[0];Width[0];Entities[MID_CADASTRO:IdGpeconFk];EdmEntityName[MID_CADASTRO]")]
    public class LookUpCadastroEmissor
    {

        /// <summary>
        /// Backing field for the lookup key. As an Int32 it starts at zero until the setter or the
        /// serializer assigns it.
        /// </summary>
        private Int32 _IdGpeconFk;

        /// <summary>
        /// Retorna ou define o valor para o Campo IdGpeconFk.
        /// </summary>
        [DataMember()]
        [EditableAttribute(true)]
        [System.Xml.Serialization.XmlAttribute()]
        [Display(Name = @"Id Gpecon Fk", Description = "", Order = 0, AutoGenerateField = true, GroupName = "")]
        [Key()]
        [Beltaro.Tools.FunctionalPoint("IsEditable[false];ObjectClass[TextBox];FilterDataKey[MID_CADASTRO.ID_GPECON_FK]")]
        public Int32 IdGpeconFk
        {
            // The value is returned as stored, with no lookup or conversion. A freshly built
            // instance therefore reports zero.
            get
            {
                // This is the same field the setter writes, so get and set stay symmetric for
                // serialization through DataContract and XmlAttribute.
                return _IdGpeconFk;
            }
            // This setter is the only path the public API offers to change the key.
            // Deserialization may also reach it, because the property carries DataMember and
            // XmlAttribute.
            set
            {
                // Equal values are skipped, so assigning the current key again leaves the field
                // untouched. If change notification is ever added inside this branch, a repeated
                // assignment will not raise it.
                if (_IdGpeconFk != value)
                {
                    // The key reaches the field only when it differs from the stored one. Any
                    // value in the Int32 range is accepted, including zero and negatives, with no
                    // validation here.
                    _IdGpeconFk = value;
                }
            }
        }
    }
    #endregion



    #region MidNota

    /// <summary>
    /// This authorization type is named for Update on MidNota. It overrides IsAuthorized from
    /// AuthorizationAttribute, so it is evaluated against the caller's principal and the
    /// authorization context whenever the framework checks it. The principal and context are passed
    /// in but not read in the body.
    /// </summary>
    public class MidNotaUpdateCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica para todo Update se o usuário está autorizado.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // PATCH - Versão 1.6
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// This authorization type is named for Insert on MidNota. Like the Update variant, it
    /// overrides IsAuthorized and receives the principal and context without reading them. Any
    /// change to its result affects every operation that carries it.
    /// </summary>
    public class MidNotaInsertCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica para todo Insert se o usuário está autorizado.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // PATCH - Versão 1.6
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// This authorization type is named for Delete on MidNota. It has the same shape as the Insert
    /// and Update variants, so the four types can be changed together if their rules are meant to
    /// stay aligned.
    /// </summary>
    public class MidNotaDeleteCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica para todo Delete se o usuário está autorizado.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // PATCH - Versão 1.6
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    /// <summary>
    /// This authorization type is named for Query on MidNota. It is the read-side counterpart of
    /// the three write attributes above, and its result is produced without consulting the
    /// principal or the context.
    /// </summary>
    public class MidNotaQueryCustomAuthorizationAttribute : AuthorizationAttribute
    {
        /// <summary>
        /// Verifica para toda Query se o usuário está autorizado.
        /// </summary>
        protected override System.ComponentModel.DataAnnotations.AuthorizationResult IsAuthorized(System.Security.Principal.IPrincipal principal, System.ComponentModel.DataAnnotations.AuthorizationContext authorizationContext)
        {
            // PATCH - Versão 1.6
            return System.ComponentModel.DataAnnotations.AuthorizationResult.Allowed;
        }

    }

    #endregion

}
