/*
 * Turns a sequence of items into the bytes of a semicolon-delimited UTF-8 CSV file through
 * CsvHelper, with T registered as the class map. It writes one header row and then one row per
 * item.
 */
using System.Collections.Generic;
using System.Linq;
using Beltaro.MID6600.BO.MIDe.Common;
using Beltaro.Tools;
using System;
using System.IO;

namespace Beltaro.MID6600.BO.MIDe.Common
{
    public class CvsConverter<T> : IDocumetConverter<T> where T : CsvHelper.Configuration.ClassMap
    {
        MemoryStream _memoryStream;
        StreamWriter _streamWriter;
        CsvHelper.CsvWriter _csvWriter;
        /// <summary>
        /// An empty sequence still yields the header row. Because Encoding.UTF8 emits a preamble,
        /// the bytes start with the UTF-8 byte order mark.
        /// </summary>
        public byte[] Convert(IEnumerable<T> listToConvert)
        {
            using (_memoryStream = new MemoryStream())
            {
                using (_streamWriter = new StreamWriter(_memoryStream, System.Text.Encoding.UTF8))
                {
                    using (_csvWriter = new CsvHelper.CsvWriter(_streamWriter))
                    {
                        _csvWriter.Configuration.RegisterClassMap<T>();
                        _csvWriter.Configuration.Delimiter = ";";
                        _csvWriter.WriteHeader<T>();
                        _csvWriter.NextRecord();
                        foreach (var item in listToConvert)
                        {
                            _csvWriter.WriteRecord(item);
                            _csvWriter.NextRecord();
                        }
                        // Flushing pushes buffered text into the MemoryStream before the using
                        // blocks dispose the writers.
                        _streamWriter.Flush();
                    }
                }
            }
            // MemoryStream.ToArray still works after the stream is disposed, which is why it can
            // be called outside the using blocks.
            return _memoryStream.ToArray();
        }
    }
}
