using System;
using System.Collections.Generic;

namespace Beltaro.Tools
{
    /// <summary>
    /// This interface describes methods useful to manage the table TB_OS_DOCUMENTOMULTIMIDIA and related
    /// subtables. The implementing classes should store temporary data in a dictionary with thread-
    /// local stored key, so the same instance of this class can handle multiple requests from
    /// differents UIElements without problems.
    /// </summary>
    public interface IDataMultimediaManager
    {
        //Event that should be fired when GetMultimedia method finishes it's execution.
        event EventGetMultiMediaHandler GetMultiMediaCompleted;
        /// <summary>
        /// Every method here returns void. Results come only through these events, so subscribe
        /// before calling.
        /// </summary>
        event EventGetTableIdHandler GetTableIdCompleted;
        event EventContainsMultiMediaHandler ContainsMultiMediaCompleted;

        /// <summary>
        /// Key and UKey variants differ only in key type: int keyId or Guid keyUid. tableId can be
        /// obtained first through GetTableIdByTableName.
        /// </summary>
        void GetMultiMediaByKey(int keyId, int tableId, EMultimediaSize sizeType, EMultimediaViewType viewType);
        void GetMultiMediaByUKey(Guid keyUid, int tableId, EMultimediaSize sizeType, EMultimediaViewType viewType);
        void GetResizedMultiMediaByKey(int keyId, int tableId, int width, int height);
        void GetResizedMultiMediaByUKey(Guid keyId, int tableId, int width, int height);

        void GetMultiMediaDocumentUID(List<Guid> documentsUid, int tableId, EMultimediaSize sizeType, EMultimediaViewType viewType);
        
        void GetTableIdByTableName(string tableName);

        void GetMultimidiaImageByUid(Guid keyId);

        void GetMultiMediaDocumentType(byte documentType, int keyId, int tableId);

        void AddDocument(int keyId, string tableName, SingleMethodHandler afterAdd, string info);
        void AddDocument(Guid keyUid, string tableName, SingleMethodHandler afterAdd, string info);

        void AlterDocument(int keyId, string tableName, SingleMethodHandler afterAlter, string info);
        void AlterDocument(Guid keyUid, string tableName, SingleMethodHandler afterAlter, string info);

        /// <summary>
        /// The answer arrives through ContainsMultiMediaCompleted.
        /// </summary>
        void Contains(string tableName);
    }
}
