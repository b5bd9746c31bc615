/*
 * Plain data holder pairing a file name with its last write time.
 */
using System;

namespace Beltaro.OmniPOS.Services.LocalBus.Model
{
    public class ChangesetFile
    {
        public DateTime LastWriteTime { get; set; }
        public string FileName { get; set; }
    }
}
