/*
 * Describes the MidProcessoServidor record and its four child collections (Cadastro, Agenda,
 * Estado, Gpcon) to a client, hands out blank instances of them, and exposes read queries.
 * GetMetaData returns a serialized list telling the client which Clear, paged-query and counting
 * method to call for each entity and how they nest. The Clear methods return unsaved blank
 * objects. Each GetJson method delegates to the matching Get method under the same authorization
 * attributes. GetMidProcessoServidorAgenda reads the IsSecure flag, sets it after authorizing by
 * hand, and then maps agenda rows into the domain type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

using Beltaro.MID6601.EDM;
using Beltaro.Tools;
using System.Web.UI.WebControls;
using Beltaro.Data;

namespace Beltaro.MID6601.BO.MidProcessoServidorDS
{
    [EnableClientAccess()]
    [MidProcessoServidorDSDomainServiceCustomAuthorization()]
    [DomainIdentifier("ProcessorOverviewMidProcessoServidorDSDomainService", CodeProcessor=typeof(MethodPatchingCodeProcessor))]
    public partial class MidProcessoServidorDSDomainService : LinqToEntitiesDomainService<EDM.MID6601>, IDataServiceContext
    {
        #region Partial Descendants

		
		#endregion

		/// <summary>
		/// Each of the five checks below tests the same single name. For
		/// "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor" the list gets five
		/// entries: the parent first, then Cadastro, Agenda, Estado and Gpcon. Any other name
		/// serializes an empty list.
		/// </summary>
		[Invoke(HasSideEffects = true)]
		public String GetMetaData(String entityName)
		{
			List<BeltaroEntityReferenceInfo> lst = new List<BeltaroEntityReferenceInfo>();
			if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor" }))
			{
				// The method-name strings are plain text, and the client calls the service by
				// these names. Renaming a method such as ClearMidProcessoServidor means changing
				// its string here as well.
				lst.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MidProcessoServidor",
					NameSpace = "Beltaro.MID6601.BO.MidProcessoServidorDS",
					ParentClassName = null,
					DisplayName = "MidProcessoServidor",
					ClearMethodName = "ClearMidProcessoServidor",
					QueryMethodName = "GetPagedMidProcessoServidor",
					CountingMethodName = "GetMidProcessoServidorCounting",
					Properties = typeof(MidProcessoServidor).GetFunctionalPoints(false)
				});
			}
			if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor" }))
			{
				// ParentClassName links each child entry to the parent's ClassName, which lets the
				// client nest the children under the root entry that has a null parent.
				lst.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MidProcessoServidorCadastro",
					NameSpace = "Beltaro.MID6601.BO.MidProcessoServidorDS",
					ParentClassName = "MidProcessoServidor",
					DisplayName = "Emissores",
					ClearMethodName = "ClearMidProcessoServidorCadastro",
					QueryMethodName = "GetPagedMidProcessoServidorCadastro",
					CountingMethodName = "GetMidProcessoServidorCadastroCounting",
					Properties = typeof(MidProcessoServidorCadastro).GetFunctionalPoints(false)
				});
			}
			if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor" }))
			{
				lst.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MidProcessoServidorAgenda",
					NameSpace = "Beltaro.MID6601.BO.MidProcessoServidorDS",
					ParentClassName = "MidProcessoServidor",
					DisplayName = "Agenda",
					ClearMethodName = "ClearMidProcessoServidorAgenda",
					QueryMethodName = "GetPagedMidProcessoServidorAgenda",
					CountingMethodName = "GetMidProcessoServidorAgendaCounting",
					Properties = typeof(MidProcessoServidorAgenda).GetFunctionalPoints(false)
				});
			}
			if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor" }))
			{
				lst.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MidProcessoServidorEstado",
					NameSpace = "Beltaro.MID6601.BO.MidProcessoServidorDS",
					ParentClassName = "MidProcessoServidor",
					DisplayName = "Estado",
					ClearMethodName = "ClearMidProcessoServidorEstado",
					QueryMethodName = "GetPagedMidProcessoServidorEstado",
					CountingMethodName = "GetMidProcessoServidorEstadoCounting",
					Properties = typeof(MidProcessoServidorEstado).GetFunctionalPoints(false)
				});
			}
			if (entityName.InList(new String[] { "Beltaro.MID6601.BO.MidProcessoServidorDS.MidProcessoServidor" }))
			{
				lst.Add(new BeltaroEntityReferenceInfo()
				{
					ClassName = "MidProcessoServidorGpcon",
					NameSpace = "Beltaro.MID6601.BO.MidProcessoServidorDS",
					ParentClassName = "MidProcessoServidor",
					DisplayName = "Grupo Econômico",
					ClearMethodName = "ClearMidProcessoServidorGpcon",
					QueryMethodName = "GetPagedMidProcessoServidorGpcon",
					CountingMethodName = "GetMidProcessoServidorGpconCounting",
					Properties = typeof(MidProcessoServidorGpcon).GetFunctionalPoints(false)
				});
			}
			// The list is returned as one string so it fits the String return type of this Invoke
			// operation.
			return SerializationManager<List<BeltaroEntityReferenceInfo>>.ObjectToString(lst);
		}

		//Quadro Principal
		#region Quadro Principal
		#region Methods
		#region MidProcessoServidorDS
		[Query(HasSideEffects = false)]
		public IEnumerable<MidProcessoServidor> ClearJsonMidProcessoServidor()
		{
			// Gives the same result as ClearMidProcessoServidor. The two differ only in
			// HasSideEffects, which lets this variant be requested without the side-effect
			// marking.
			return ClearMidProcessoServidor();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidProcessoServidor> ClearMidProcessoServidor()
		{
			// Builds one blank parent with one blank item in each child list. The client thus
			// receives a complete empty template of the whole hierarchy in one call.
			List<MidProcessoServidor> lst = new List<MidProcessoServidor>();
			lst.Add(new MidProcessoServidor());
			// The cast on the next line works because the property was just given a List; it
			// relies on the getter returning that same List.
			lst[0].MidProcessoServidorCadastroList = new List<MidProcessoServidorCadastro>();
			((List<MidProcessoServidorCadastro>)lst[0].MidProcessoServidorCadastroList).Add(new MidProcessoServidorCadastro());
			lst[0].MidProcessoServidorAgendaList = new List<MidProcessoServidorAgenda>();
			((List<MidProcessoServidorAgenda>)lst[0].MidProcessoServidorAgendaList).Add(new MidProcessoServidorAgenda());
			lst[0].MidProcessoServidorEstadoList = new List<MidProcessoServidorEstado>();
			((List<MidProcessoServidorEstado>)lst[0].MidProcessoServidorEstadoList).Add(new MidProcessoServidorEstado());
			lst[0].MidProcessoServidorGpconList = new List<MidProcessoServidorGpcon>();
			((List<MidProcessoServidorGpcon>)lst[0].MidProcessoServidorGpconList).Add(new MidProcessoServidorGpcon());
			return lst;
		}
		#endregion
		#region MidProcessoServidorCadastroDS
		[Query(HasSideEffects = false)]
		public IEnumerable<MidProcessoServidorCadastro> ClearJsonMidProcessoServidorCadastro()
		{
			// Delegates to the side-effecting variant so both return an identical one-item blank
			// list.
			return ClearMidProcessoServidorCadastro();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidProcessoServidorCadastro> ClearMidProcessoServidorCadastro()
		{
			// A single unsaved blank child with default property values; nothing is read from
			// ObjectContext.
			return new List<MidProcessoServidorCadastro>(){ new MidProcessoServidorCadastro() };
		}
		#endregion
		#region MidProcessoServidorAgendaDS
		[Query(HasSideEffects = false)]
		public IEnumerable<MidProcessoServidorAgenda> ClearJsonMidProcessoServidorAgenda()
		{
			return ClearMidProcessoServidorAgenda();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidProcessoServidorAgenda> ClearMidProcessoServidorAgenda()
		{
			return new List<MidProcessoServidorAgenda>(){ new MidProcessoServidorAgenda() };
		}
		#endregion
		
		#region MidProcessoServidorEstadoDS
		[Query(HasSideEffects = false)]
		public IEnumerable<MidProcessoServidorEstado> ClearJsonMidProcessoServidorEstado()
		{
			return ClearMidProcessoServidorEstado();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidProcessoServidorEstado> ClearMidProcessoServidorEstado()
		{
			return new List<MidProcessoServidorEstado>(){ new MidProcessoServidorEstado() };
		}
		#endregion
		#region MidProcessoServidorGpconDS
		[Query(HasSideEffects = false)]
		public IEnumerable<MidProcessoServidorGpcon> ClearJsonMidProcessoServidorGpcon()
		{
			return ClearMidProcessoServidorGpcon();
		}

		[Query(HasSideEffects = true)]
		public IEnumerable<MidProcessoServidorGpcon> ClearMidProcessoServidorGpcon()
		{
			return new List<MidProcessoServidorGpcon>(){ new MidProcessoServidorGpcon() };
		}
		#endregion
		#endregion
		#endregion
		#region Quadro Slave1
		#region Methods
		#region MidProcessoServidorDS
		#region Json
		/// <summary>
		/// Carries the same two authorization attributes as the direct query, so the Json path is
		/// checked the same way before delegating.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidProcessoServidorQueryCustomAuthorization()]
		[MidProcessoServidorQueryCustomAuthorizationAuto()]
		public IQueryable<MidProcessoServidor> GetJsonMidProcessoServidor()
		{
			return GetMidProcessoServidor();
		}
		#endregion
		#endregion
		#region MidProcessoServidorCadastroDS
		#region Json
		/// <summary>
		/// Same pattern as the parent: a read-only wrapper that returns the Cadastro query
		/// unchanged.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidProcessoServidorCadastroQueryCustomAuthorization()]
		[MidProcessoServidorCadastroQueryCustomAuthorizationAuto()]
		public IQueryable<MidProcessoServidorCadastro> GetJsonMidProcessoServidorCadastro()
		{
			return GetMidProcessoServidorCadastro();
		}
		#endregion
		#endregion
		#region MidProcessoServidorAgendaDS
		#region Json
		/// <summary>
		/// Read-only wrapper; GetMidProcessoServidorAgenda below accepts this operation name as
		/// already authorized.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidProcessoServidorAgendaQueryCustomAuthorization()]
		[MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
		public IQueryable<MidProcessoServidorAgenda> GetJsonMidProcessoServidorAgenda()
		{
			return GetMidProcessoServidorAgenda();
		}
		#endregion
		#endregion

		/// <summary>
		/// Returns a deferred query over the agenda table, guarded by a manual authorization check
		/// when reached outside its own operations.
		/// </summary>
		[MidProcessoServidorAgendaQueryCustomAuthorization()]
		[Query(HasSideEffects = true)]
		[MidProcessoServidorAgendaQueryCustomAuthorizationAuto()]
		public IQueryable<MidProcessoServidorAgenda> GetMidProcessoServidorAgenda()
		{
			// The manual check runs when IsSecure is false and the current operation is not one of
			// the two names in the comma-delimited string. For example, operation
			// "GetJsonMidProcessoServidorAgenda" becomes ",GetJsonMidProcessoServidorAgenda," and
			// matches, so the check is skipped. The surrounding commas stop a partial name such as
			// "MidProcessoServidorAgenda" from matching. A missing AuthorizationContext,
			// ServiceContext or Operation also forces the check.
			if (!IsSecure && ((AuthorizationContext == null
				|| ServiceContext == null || ServiceContext.Operation == null
				|| !",GetMidProcessoServidorAgenda,GetJsonMidProcessoServidorAgenda,".Contains("," + ServiceContext.Operation.Name + ","))))
			{
				// Applies the Auto attribute's rule directly, because the framework evaluates
				// attributes only for the operation actually invoked.
				var result = new MidProcessoServidorAgendaQueryCustomAuthorizationAutoAttribute().Authorize(this);
				if (result != AuthorizationResult.Allowed)
				{
					// Any result other than Allowed aborts the query with that result's message,
					// before any data is read.
					throw new DomainException(result.ErrorMessage);
				}
				// Marks this service instance as authorized, so later nested calls in the same
				// instance skip the check.
				IsSecure = true;
			}
			

            // Nothing runs against the database until the caller enumerates the query, so callers
            // can still add filters or paging. The let clause walks to the parent row, and
            // IdProcessoServidor comes from that parent's key rather than from a column of the
            // agenda row.
            return from entity0 in ObjectContext.MID_PROCESSO_SERVIDOR_AGENDA
let entity0Al1 = entity0.MPROCESSO_SERVIDOR
select new MidProcessoServidorAgenda{DataFinal = entity0.DATA_FINAL, DataFinalProcesso = entity0.DATA_FINAL_PROCESSO, DataInicio = entity0.DATA_INICIO, HoraInicio = entity0.HORA_INICIO, IdProcessoServidor = entity0Al1.ID_PROCESSO_SERVIDOR, IdProcessoServidorAgenda = entity0.ID_PROCESSO_SERVIDOR_AGENDA, IndicaDomingo = entity0.INDICA_DOMINGO, IndicaProcessando = entity0.INDICA_PROCESSANDO, IndicaQuarta = entity0.INDICA_QUARTA, IndicaQuinta = entity0.INDICA_QUINTA, IndicaSabado = entity0.INDICA_SABADO, IndicaSegunda = entity0.INDICA_SEGUNDA, IndicaSexta = entity0.INDICA_SEXTA, IndicaTerca = entity0.INDICA_TERCA, LxTipoAgendamento = entity0.LX_TIPO_AGENDAMENTO, QtdeMinutosFinal = entity0.QTDE_MINUTOS_FINAL};
		}

		#region MidProcessoServidorEstadoDS
		#region Json
		/// <summary>
		/// Read-only wrapper with the Estado authorization attributes; it returns the Estado query
		/// unchanged.
		/// </summary>
		[Query(HasSideEffects = false)]
		[MidProcessoServidorEstadoQueryCustomAuthorization()]
		[MidProcessoServidorEstadoQueryCustomAuthorizationAuto()]
		public IQueryable<MidProcessoServidorEstado> GetJsonMidProcessoServidorEstado()
		{
			return GetMidProcessoServidorEstado();
		}
		#endregion
		#endregion
		#endregion
		#endregion
	}
}
