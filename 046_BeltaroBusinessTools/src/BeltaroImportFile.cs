/*
 * Exposes import-file operations by forwarding each call to a BeltaroBusinessImportFile and adding
 * no logic of its own. Instance methods all go through one inner object per wrapper, so errors
 * added with AddMessageError reach the same object that GetErrorsOccurred is asked for. The two
 * static methods call the inner class's static members and touch no instance state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Data;
using Beltaro.Framework.BV;
using Beltaro.Tools;

namespace Beltaro.Business.Tools
{
    public class BeltaroImportFile
    {
        /// <summary>
        /// Created once per wrapper and never replaced, so every instance call on one wrapper
        /// shares this object's state, while separate wrappers do not.
        /// </summary>
        private BeltaroBusinessImportFile iFile = new BeltaroBusinessImportFile();

        /// <summary>
        /// Static, so it can be called without a wrapper and does not use iFile.
        /// </summary>
        public static DateTime frReturnDate(string pDate, string pFormatDateCode)
        {
            return BeltaroBusinessImportFile.frReturnDate(pDate, pFormatDateCode);
        }

        public Dictionary<string, DataSet> frReturnGroupFiles(string pGroupFileCode)
        {
            return iFile.frReturnGroupFiles(pGroupFileCode);
        }

        public void fvImportFile(string pFileCode, int pUserID)
        {
            iFile.fvImportFile(pFileCode, pUserID);
        }

        public DataSet frReturnFile(string pFileCode)
        {
            return iFile.frReturnFile(pFileCode);
        }

        public List<ImportErrors> GetErrorsOccurred()
        {
            return iFile.GetErrorsOccurred();
        }

        /// <summary>
        /// Each AddMessageError overload passes its arguments unchanged to the matching overload on
        /// iFile.
        /// </summary>
        public void AddMessageError(Exception pExeption)
        {
            iFile.AddMessageError(pExeption);
        }

        public void AddMessageError(Exception pExeption, string pCode)
        {
            iFile.AddMessageError(pExeption, pCode);
        }

        public void AddMessageError(string pDescription)
        {
            iFile.AddMessageError(pDescription);
        }

        public void AddMessageError(string pDescription, string pCode)
        {
            iFile.AddMessageError(pDescription, pCode);
        }

        public void AddMessageError(Exception pExeption, string pCode, string pErrorType)
        {
            iFile.AddMessageError(pExeption, pCode, pErrorType);
        }

        public void AddMessageError(string pDescription, string pCode, string pErrorType)
        {
            iFile.AddMessageError(pDescription, pCode, pErrorType);
        }

        /// <summary>
        /// Static like frReturnDate, so logging works without any wrapper instance.
        /// </summary>
        public static void fvWriteLog(string pFileCode, int pLogType, string pDescription)
        {
            BeltaroBusinessImportFile.fvWriteLog(pFileCode, pLogType, pDescription); 
        }

    }
}
