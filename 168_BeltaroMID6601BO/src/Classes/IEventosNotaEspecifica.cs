/*
 * Read-only view of a note event: the note id, the event protocol and the distribution XML.
 */
using System;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Eventos da nota específica
    /// </summary>
    public interface IEventosNotaEspecifica
    {
        Int32 IdNota { get; }

        string ProtocoloEvento { get; }

        string XmlEventoDistribuicao { get; }

    }
}
