/*
 * Holds a shared lock object and a nullable date initialised to yesterday.
 */
using System;

namespace Beltaro.MIDe.Client.Core
{
    public class SefazParameters
    {
        public object LockCarregaStatusSefazPrimeiraVez = new object();
        public DateTime? UpdatedCodeStatusDate = DateTime.Today.AddDays(-1);
    }
}
