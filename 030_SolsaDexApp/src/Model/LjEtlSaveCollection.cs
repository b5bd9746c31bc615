using System;
using System.Text;
using Beltaro.Data;
using System.Data.Entity;
using SolsaDex.BM;

namespace SolsaDex.App.Model
{
    /// <summary>
    /// One item of a save batch: the entity, its domain instance and the merge query run against
    /// its table.
    /// </summary>
    public class LjEtlSaveCollection
    {
        public LjEtlSaveCollection()
        {
            //Por padrão, essa configuração é true
            //Quando estiver como true, no DataStore, após salvar, será executado todos os métodos configurados na dLight como OnSaveingBM e OnSavedBM,
            //quando SchedulerController.EstaProcessando esteja false.
            //Ao processar a replicação, essa configuração fica false, assim, não dispara esses métodos ao salvar.
            ExecutaAposSalvar = false;
        }

        public Type TipoDominio { get; set; }

        public Entity EntidadeItem { get; set; }

        //Query para executar o método MergeStatement na tabela
        public StringBuilder QueryMetodoNome { get; set; }

        //Query serializada para ser usada no BatchBuilder
        public String QuerySerializada { get; set; }

        public Object InstanciaDominio { get; set; }

        /// <summary>
        /// Not disposed here; whoever builds the item owns the context's lifetime.
        /// </summary>
        public DbContext Contexto { get; set; }

        public Type TipoClasse { get; set; }

        /// <summary>
        /// Starts as false, so after-save hooks run only if a caller sets it to true.
        /// </summary>
        public bool ExecutaAposSalvar { get; set; }

    }

}
