using Meldara.Core.Model;
using System.Collections.Generic;

namespace Meldara.Core.Storage
{
    public interface IFileStorageProvider
    {
        /// <summary>
        /// Gets or sets the uploads folder.
        /// </summary>
        /// <value>The uploads folder.</value>
        string UploadsFolder { get; set; }

        /// <summary>
        /// Gets the file.
        /// </summary>
        File GetFile(System.Guid id);

        /// <summary>
        /// Returns metadata for the stored files, without their content.
        /// </summary>
        List<FileInfo> GetFileInfoList();

        /// <summary>
        /// The return value reports whether the save succeeded.
        /// </summary>
        bool SaveFile(File file);

        /// <summary>
        /// The return value reports whether a file with that id was deleted.
        /// </summary>
        bool DeleteFile(System.Guid id);

        /// <summary>
        /// Upper limit on the size of a stored file.
        /// </summary>
        int MaxFileSize { get; }
    }
}
