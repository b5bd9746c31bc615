using Beltaro.MIDe.Client.Core.VALNENEX;
using Beltaro.MIDe.Client.Core.VALNENEX.Context;
using Beltaro.MIDe.Client.Core.DAL.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Beltaro.MIDe.Client.Core.DAL
{
    /// <summary>
    /// IntegracaoSAP rows (notes and events to be synchronized with SAP), as 090's IntegracaoSAPDAL
    /// keeps them for the store client.
    /// </summary>
    public class IntegracaoSAPDAL : IDAL<IntegracaoSAP>
    {
        private readonly ClientCoreDBContext _db;

        public IntegracaoSAPDAL(ClientCoreDBContext db)
        {
            _db = db;
        }

        public IList<IntegracaoSAP> GetAll()
        {
            return _db.IntegracaoSAP.ToList();
        }

        public IQueryable<IntegracaoSAP> GetQuery()
        {
            return _db.IntegracaoSAP;
        }

        public void Save(IntegracaoSAP IntegracaoSAP)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns the tracked entity, whose generated id_SAP is set after SaveChanges.
        /// </summary>
        public IntegracaoSAP Novo_Registro(IntegracaoSAP IntegracaoSAP)
        {
            var integracaoSAP = _db.IntegracaoSAP.Add(IntegracaoSAP).Entity;
            _db.SaveChanges();
            return integracaoSAP;
        }

        public IntegracaoSAP GetBydId(int id)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Copies every field, key included, from dto onto the stored row with the same id_SAP;
        /// with no such row nothing is saved.
        /// </summary>
        public void Update(IntegracaoSAP dto)
        {
            var IntegracaoSAP = _db.IntegracaoSAP.Where(o => o.id_SAP == dto.id_SAP).FirstOrDefault();
            IntegracaoSAP = GetIntegracaoSAPDTO(dto, IntegracaoSAP);
            _db.SaveChanges();
        }

        private IntegracaoSAP GetIntegracaoSAPDTO(IntegracaoSAP dto, IntegracaoSAP IntegracaoSAP = null)
        {
            if (IntegracaoSAP == null)
            {
                IntegracaoSAP = new IntegracaoSAP();
            }
            IntegracaoSAP.id_SAP = dto.id_SAP;
            IntegracaoSAP.CNPJ = dto.CNPJ;
            IntegracaoSAP.Id_produto = dto.Id_produto;
            IntegracaoSAP.NumeroNota = dto.NumeroNota;
            IntegracaoSAP.Serie = dto.Serie;
            IntegracaoSAP.Tipo_Processamento = dto.Tipo_Processamento;
            IntegracaoSAP.data_inicio = dto.data_inicio;
            IntegracaoSAP.data_fim = dto.data_fim;
            IntegracaoSAP.xml = dto.xml;
            IntegracaoSAP.Retorno = dto.Retorno;
            IntegracaoSAP.StatusSincronizacaoSAP = dto.StatusSincronizacaoSAP;
            IntegracaoSAP.xmlEvento = dto.xmlEvento;
            IntegracaoSAP.RetornoEvento = dto.RetornoEvento;
            IntegracaoSAP.StatusSincronizacaoSAPEv = dto.StatusSincronizacaoSAPEv;
            IntegracaoSAP.Cod_Status_Sefaz = dto.Cod_Status_Sefaz;
            return IntegracaoSAP;
        }

        public void Delete(int id)
        {
            try
            {
                var cont = _db.IntegracaoSAP.Where(o => o.id_SAP == id).FirstOrDefault();
                _db.IntegracaoSAP.Remove(cont);
                _db.SaveChanges();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void Delete(long id)
        {
            throw new NotImplementedException();
        }

        public void Delete(IntegracaoSAP valnenex)
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            if (_db != null)
            { _db.Dispose(); }
        }
    }
}
