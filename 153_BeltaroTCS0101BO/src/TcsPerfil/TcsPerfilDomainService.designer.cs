namespace Beltaro.TCS0101.BO.TcsPerfil
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using global::Beltaro.Data;
    using global::Beltaro.Tools;
    using Beltaro.TCS0101.EDM;

    // Implements application logic using the TCS0101 context.
    public partial class TcsPerfilDomainService : LinqToEntitiesDomainService<TCS0101>, IDataServiceContext
    {
        
        /// <summary>
        ///  Obtem o count de TcsPerfilRegraModulo 
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [SuppressMessage("Microsoft.Xml", "CA2202")]
        public int GetTcsPerfilRegraModuloCounting(string serializedEntitySearch)
        {
            List<EntitySearch> _searchFilter = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _addiWhere = string.Empty;
            System.Collections.Generic.List<ObjectParameter> _addiParam = new System.Collections.Generic.List<ObjectParameter>();
            _searchFilter = EntitySearch.ReplaceFieldToFilterDataKey(_searchFilter, typeof(TcsPerfilRegraModulo), true);ObjectContextExtensions.GetEntityQueryExpression(_searchFilter, ref _addiWhere, _addiParam, "", "it", 0);
            if (string.IsNullOrEmpty(_addiWhere))
                _addiWhere = "true"; // se não tiver filtro pega tudo
            ObjectQuery<TCS_PERFIL_REGRA_MODULO> _consultaTemp = this.ObjectContext.TCS_PERFIL_REGRA_MODULO.Where(_addiWhere, _addiParam.ToArray());
            var query1 =
                from entity in _consultaTemp
                select new { entity, entity.TCS_PERFIL };
            var query2 =
                from t1 in query1
                select 1;
            return query2.Count();
        }

        /// <summary>
        ///  Obtem o count de TcsPerfilRegraColuna 
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [SuppressMessage("Microsoft.Xml", "CA2202")]
        public int GetTcsPerfilRegraColunaCounting(string serializedEntitySearch)
        {
            List<EntitySearch> _searchFilter = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _addiWhere = string.Empty;
            System.Collections.Generic.List<ObjectParameter> _addiParam = new System.Collections.Generic.List<ObjectParameter>();
            _searchFilter = EntitySearch.ReplaceFieldToFilterDataKey(_searchFilter, typeof(TcsPerfilRegraColuna), true);ObjectContextExtensions.GetEntityQueryExpression(_searchFilter, ref _addiWhere, _addiParam, "", "it", 0);
            if (string.IsNullOrEmpty(_addiWhere))
                _addiWhere = "true"; // se não tiver filtro pega tudo
            ObjectQuery<TCS_PERFIL_REGRA_COLUNA> _consultaTemp = this.ObjectContext.TCS_PERFIL_REGRA_COLUNA.Where(_addiWhere, _addiParam.ToArray());
            var query1 =
                from entity in _consultaTemp
                select new { entity, entity.TCS_PERFIL };
            var query2 =
                from t1 in query1
                select 1;
            return query2.Count();
        }

        /// <summary>
        ///  Obtem o count de TcsPerfilRegraTransacao 
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [SuppressMessage("Microsoft.Xml", "CA2202")]
        public int GetTcsPerfilRegraTransacaoCounting(string serializedEntitySearch)
        {
            List<EntitySearch> _searchFilter = string.IsNullOrEmpty(serializedEntitySearch) ? new List<EntitySearch>() : SerializationManager<List<EntitySearch>>.StringToObject(serializedEntitySearch);
            string _addiWhere = string.Empty;
            System.Collections.Generic.List<ObjectParameter> _addiParam = new System.Collections.Generic.List<ObjectParameter>();
            _searchFilter = EntitySearch.ReplaceFieldToFilterDataKey(_searchFilter, typeof(TcsPerfilRegraTransacao), true);ObjectContextExtensions.GetEntityQueryExpression(_searchFilter, ref _addiWhere, _addiParam, "", "it", 0);
            if (string.IsNullOrEmpty(_addiWhere))
                _addiWhere = "true"; // se não tiver filtro pega tudo
            ObjectQuery<TCS_PERFIL_REGRA_TRANSACAO> _consultaTemp = this.ObjectContext.TCS_PERFIL_REGRA_TRANSACAO.Where(_addiWhere, _addiParam.ToArray());
            var query1 =
                from entity in _consultaTemp
                select new { entity, entity.TCS_PERFIL };
            var query2 =
                from t1 in query1
                select 1;
            return query2.Count();
        }

        /// <summary>
        ///  Obtem o count de TcsFiltroExpressaoView 
        /// </summary>
        [Invoke(HasSideEffects = true)]
        [SuppressMessage("Microsoft.Xml", "CA2202")]
        public int GetTcsFiltroExpressaoViewCounting(string serializedEntitySearch)
        {
            return 1;
        }

        /// <summary>
        ///  Este metodo atualizar as entidades Perfil 
        /// </summary>
        [Update()]
        [TcsPerfilUpdateCustomAuthorization]
        public void UpdateTcsPerfil(TcsPerfil entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, null);
        }
        
        [Insert()]
        [TcsPerfilInsertCustomAuthorization]
        /// <summary>
        ///  Este metodo inserir as entidades Perfil 
        /// </summary>
        public void InsertTcsPerfil(TcsPerfil entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, null);
        }
        
        [Delete()]
        [TcsPerfilDeleteCustomAuthorization]
        /// <summary>
        ///  Este metodo deletar as entidades Perfil 
        /// </summary>
        public void DeleteTcsPerfil(TcsPerfil entity)
        {
            entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, null);
        }
                    
        /// <summary>
        ///  Este metodo atualizar as entidades Usuario Perfil 
        /// </summary>
        [Update()]
        [TcsUsuarioPerfilUpdateCustomAuthorization]
        public void UpdateTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsPerfil);
            }
        }
        
        [Insert()]
        [TcsUsuarioPerfilInsertCustomAuthorization]
        /// <summary>
        ///  Este metodo inserir as entidades Usuario Perfil 
        /// </summary>
        public void InsertTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsPerfil);
            }
        }
        
        [Delete()]
        [TcsUsuarioPerfilDeleteCustomAuthorization]
        /// <summary>
        ///  Este metodo deletar as entidades Usuario Perfil 
        /// </summary>
        public void DeleteTcsUsuarioPerfil(TcsUsuarioPerfil entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsPerfil);
            }
        }
                                        
        /// <summary>
        ///  Este metodo atualizar as entidades Perfil Regra Modulo 
        /// </summary>
        [Update()]
        [TcsPerfilRegraModuloUpdateCustomAuthorization]
        public void UpdateTcsPerfilRegraModulo(TcsPerfilRegraModulo entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsPerfil);
            }
        }
        
        [Insert()]
        [TcsPerfilRegraModuloInsertCustomAuthorization]
        /// <summary>
        ///  Este metodo inserir as entidades Perfil Regra Modulo 
        /// </summary>
        public void InsertTcsPerfilRegraModulo(TcsPerfilRegraModulo entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsPerfil);
            }
        }
        
        [Delete()]
        [TcsPerfilRegraModuloDeleteCustomAuthorization]
        /// <summary>
        ///  Este metodo deletar as entidades Perfil Regra Modulo 
        /// </summary>
        public void DeleteTcsPerfilRegraModulo(TcsPerfilRegraModulo entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsPerfil);
            }
        }
                    
        /// <summary>
        ///  Este metodo atualizar as entidades Perfil Regra Coluna 
        /// </summary>
        [Update()]
        [TcsPerfilRegraColunaUpdateCustomAuthorization]
        public void UpdateTcsPerfilRegraColuna(TcsPerfilRegraColuna entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsPerfil);
            }
        }
        
        [Insert()]
        [TcsPerfilRegraColunaInsertCustomAuthorization]
        /// <summary>
        ///  Este metodo inserir as entidades Perfil Regra Coluna 
        /// </summary>
        public void InsertTcsPerfilRegraColuna(TcsPerfilRegraColuna entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsPerfil);
            }
        }
        
        [Delete()]
        [TcsPerfilRegraColunaDeleteCustomAuthorization]
        /// <summary>
        ///  Este metodo deletar as entidades Perfil Regra Coluna 
        /// </summary>
        public void DeleteTcsPerfilRegraColuna(TcsPerfilRegraColuna entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsPerfil);
            }
        }
                    
        /// <summary>
        ///  Este metodo atualizar as entidades Perfil Regra Transacao 
        /// </summary>
        [Update()]
        [TcsPerfilRegraTransacaoUpdateCustomAuthorization]
        public void UpdateTcsPerfilRegraTransacao(TcsPerfilRegraTransacao entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsPerfil);
            }
        }
        
        [Insert()]
        [TcsPerfilRegraTransacaoInsertCustomAuthorization]
        /// <summary>
        ///  Este metodo inserir as entidades Perfil Regra Transacao 
        /// </summary>
        public void InsertTcsPerfilRegraTransacao(TcsPerfilRegraTransacao entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsPerfil);
            }
        }
        
        [Delete()]
        [TcsPerfilRegraTransacaoDeleteCustomAuthorization]
        /// <summary>
        ///  Este metodo deletar as entidades Perfil Regra Transacao 
        /// </summary>
        public void DeleteTcsPerfilRegraTransacao(TcsPerfilRegraTransacao entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsPerfil);
            }
        }
                    
        /// <summary>
        ///  Este metodo atualizar as entidades Perfil Transacao Filtro 
        /// </summary>
        [Update()]
        [TcsPerfilTransacaoFiltroUpdateCustomAuthorization]
        public void UpdateTcsPerfilTransacaoFiltro(TcsPerfilTransacaoFiltro entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Update, entity.TcsPerfil);
            }
        }
        
        [Insert()]
        [TcsPerfilTransacaoFiltroInsertCustomAuthorization]
        /// <summary>
        ///  Este metodo inserir as entidades Perfil Transacao Filtro 
        /// </summary>
        public void InsertTcsPerfilTransacaoFiltro(TcsPerfilTransacaoFiltro entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Insert, entity.TcsPerfil);
            }
        }
        
        [Delete()]
        [TcsPerfilTransacaoFiltroDeleteCustomAuthorization]
        /// <summary>
        ///  Este metodo deletar as entidades Perfil Transacao Filtro 
        /// </summary>
        public void DeleteTcsPerfilTransacaoFiltro(TcsPerfilTransacaoFiltro entity)
        {
            if (entity.TcsPerfil.IsNull() || this.ChangeSet.IsNull() || (this.ChangeSet.GetChangeOperation(entity.TcsPerfil) != ChangeOperation.Delete))
            {
                entity.ApplyChanges(this.ObjectContext, null, ChangeOperation.Delete, entity.TcsPerfil);
            }
        }
                    
        /// <summary>
        ///  Este metodo atualizar as entidades Filtro Expressao View 
        /// </summary>
        [Update()]
        [TcsFiltroExpressaoViewUpdateCustomAuthorization]
        public void UpdateTcsFiltroExpressaoView(TcsFiltroExpressaoView entity)
        {
        }
        
        [Insert()]
        [TcsFiltroExpressaoViewInsertCustomAuthorization]
        /// <summary>
        ///  Este metodo inserir as entidades Filtro Expressao View 
        /// </summary>
        public void InsertTcsFiltroExpressaoView(TcsFiltroExpressaoView entity)
        {
        }
        
        [Delete()]
        [TcsFiltroExpressaoViewDeleteCustomAuthorization]
        /// <summary>
        ///  Este metodo deletar as entidades Filtro Expressao View 
        /// </summary>
        public void DeleteTcsFiltroExpressaoView(TcsFiltroExpressaoView entity)
        {
        }
    }
}
