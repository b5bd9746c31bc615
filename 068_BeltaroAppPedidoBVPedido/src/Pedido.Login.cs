namespace Beltaro.AppPedido.BV.Pedido
{
	using Beltaro.LinqExtensions;
	using Beltaro.Data;
	using Beltaro.Tools;
	using Beltaro.POSConector.BM;
	using System;
	using System.ComponentModel.Composition;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Data.Entity;
	using System.Data.Entity.Core.EntityClient;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Security;
	using System.ServiceModel;
	using System.ServiceModel.DomainServices;
	using System.ServiceModel.DomainServices.Hosting;
	using System.ServiceModel.DomainServices.Server;
	using System.ServiceModel.DomainServices.Server.ApplicationServices;
	using ERPMobile.Domain;
	using TCIMobile;

	// Implements application logic using the ConectorPOS context.
	public partial class PedidoDomainService : DomainService, Beltaro.Data.IDataServiceContext
	{
		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePosAdmCartao(PosAdmCartao entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		#region Atendimento

		/// <summary>
		/// This is an empty handler. Open orders are accepted in a change set but nothing is
		/// written for them.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdatePedidoAberto(PedidoAberto entity)
		{

		}

		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertPedidoAberto(PedidoAberto entity)
		{

		}

		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePedidoAberto(PedidoAberto entity)
		{

		}

		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdatePosAtendimento(PosAtendimento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertPosAtendimento(PosAtendimento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePosAtendimento(PosAtendimento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdatePosAtendimentoPgto(PosAtendimentoPgto entity)
		{
			// Payment changes are applied only while their attendance is not itself being deleted
			// in this change set. When the parent is being deleted, the payment is skipped here. A
			// missing parent or a missing change set still lets the change through.
			if (Beltaro.Tools.ObjectExtension.IsNull(entity.PosAtendimento) || Beltaro.Tools.ObjectExtension.IsNull(ChangeSet) || ChangeSet.GetChangeOperation(entity.PosAtendimento) != ChangeOperation.Delete)
			{
				// The parent attendance is passed along so the payment is applied in the context
				// of its owning attendance.
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PosAtendimento);
			}
		}

		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertPosAtendimentoPgto(PosAtendimentoPgto entity)
		{
			// This uses the same parent-deletion guard as the payment update, so inserts under an
			// attendance being deleted are skipped.
			if (Beltaro.Tools.ObjectExtension.IsNull(entity.PosAtendimento) || Beltaro.Tools.ObjectExtension.IsNull(ChangeSet) || ChangeSet.GetChangeOperation(entity.PosAtendimento) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PosAtendimento);
			}
		}
		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePosAtendimentoPgto(PosAtendimentoPgto entity)
		{
			// Deleting a payment is skipped when its attendance is also being deleted in this
			// change set.
			if (Beltaro.Tools.ObjectExtension.IsNull(entity.PosAtendimento) || Beltaro.Tools.ObjectExtension.IsNull(ChangeSet) || ChangeSet.GetChangeOperation(entity.PosAtendimento) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PosAtendimento);
			}
		}

		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdatePosAtendimentoItem(PosAtendimentoItem entity)
		{
			// Item changes follow the same rule as payments: nothing is applied while the owning
			// attendance is marked for deletion in this change set.
			if (Beltaro.Tools.ObjectExtension.IsNull(entity.PosAtendimento) || Beltaro.Tools.ObjectExtension.IsNull(ChangeSet) || ChangeSet.GetChangeOperation(entity.PosAtendimento) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Update, entity.PosAtendimento);
			}
		}

		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertPosAtendimentoItem(PosAtendimentoItem entity)
		{
			if (Beltaro.Tools.ObjectExtension.IsNull(entity.PosAtendimento) || Beltaro.Tools.ObjectExtension.IsNull(ChangeSet) || ChangeSet.GetChangeOperation(entity.PosAtendimento) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Insert, entity.PosAtendimento);
			}
		}

		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePosAtendimentoItem(PosAtendimentoItem entity)
		{
			if (Beltaro.Tools.ObjectExtension.IsNull(entity.PosAtendimento) || Beltaro.Tools.ObjectExtension.IsNull(ChangeSet) || ChangeSet.GetChangeOperation(entity.PosAtendimento) != ChangeOperation.Delete)
			{
				entity.ApplyChanges(DbContext, null, ChangeOperation.Delete, entity.PosAtendimento);
			}
		}

		#endregion Atendimento

		#region ClsRepositorioDocumento

		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdateLjvRepositorioDocumento(LjvRepositorioDocumento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertLjvRepositorioDocumento(LjvRepositorioDocumento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeleteLjvRepositorioDocumento(LjvRepositorioDocumento entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		#endregion ClsRepositorioDocumento

		[System.ServiceModel.DomainServices.Server.UpdateAttribute()]
		public void UpdatePosMotivoDesconto(PosMotivoDesconto entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Update);
		}

		[System.ServiceModel.DomainServices.Server.InsertAttribute()]
		public void InsertPosMotivoDesconto(PosMotivoDesconto entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Insert);
		}

		[System.ServiceModel.DomainServices.Server.DeleteAttribute()]
		public void DeletePosMotivoDesconto(PosMotivoDesconto entity)
		{
			entity.ApplyChanges(DbContext, null, ChangeOperation.Delete);
		}

		/// <summary>
		/// The Ignore attribute keeps this method out of the generated domain operations, so
		/// clients cannot reach it as a query or change.
		/// </summary>
		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public String PreparaVenda(int pedido, String codLoja)
		{
			// A context is obtained from GetEDM for this call.
			ConectorPOS currentPOSConectorContext = GetEDM();
			// Only the first row of the PreparaVenda result is returned, and it is null when the
			// call yields no rows.
			return currentPOSConectorContext.PreparaVenda(pedido, codLoja).FirstOrDefault();

		}

		[System.ServiceModel.DomainServices.Server.IgnoreAttribute()]
		public String ReciboFiscal(int pedido, String codLoja)
		{
			ConectorPOS currentPOSConectorContext = GetEDM();
			// Only the first row is returned, which is null when no receipt row comes back for the
			// order and store.
			return currentPOSConectorContext.ReciboFiscal(pedido, codLoja).FirstOrDefault();

		}
	}
}
