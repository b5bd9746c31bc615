using System;
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6601.BO.VisoesRepositoriosDS;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// The notes of one MIDe repository, reached with the headers of a user signed in there (the repositories'
    /// view service, VisoesRepositoriosDS, made with them): MigradorRepositorios counts and reads the source's notes
    /// of an economic group page by page, each with its details, and adds each to the destination.
    /// </summary>
    public class VisoesRepositoriosRules : IDisposable
    {
        private readonly VisoesRepositoriosDSDomainService service;

        public VisoesRepositoriosRules(Dictionary<string, string> autenticacao)
        {
            service = new VisoesRepositoriosDSDomainService(autenticacao);
        }

        /// <summary>The repository's notes.</summary>
        public IQueryable<MidNota> MidNotas
        {
            get { return service.GetMidNota(); }
        }

        /// <summary>The notes of the economic group from skip on, take of them in the order of their ids, with their lots, letters, documents, events and logs.</summary>
        public IEnumerable<MidNota> GetPagedMidNotasByGrupoEconomico(int idGrupoEconomico, int skip, int take)
        {
            var notas = service.GetMidNota().Where(n => n.IdGpeconFk == idGrupoEconomico).OrderBy(n => n.IdNota).Skip(skip).Take(take).ToList();
            foreach (var nota in notas)
                nota.FillDetails(service);
            return notas;
        }

        /// <summary>Saves the note, with what it holds, in the repository.</summary>
        public void AddMidNota(MidNota nota)
        {
            service.InsertMidNota(nota);
            service.SaveCustomChanges();
        }

        public void Dispose()
        {
            service.Dispose();
        }
    }
}
