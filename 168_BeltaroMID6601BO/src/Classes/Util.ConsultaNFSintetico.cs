namespace Beltaro.MID6601.BO.Classes
{
    public partial class Util
    {
        /// <summary>
        /// One row of a summary of notes: how many (total) of a series, in a note status
        /// (LX_STATUS_NOTA; 0 where the summary does not split by status). 048's closing and
        /// synthetic queries group the notes into it. Written from those callers; no file held it.
        /// </summary>
        public class ConsultaNFSintetico
        {
            public byte status { get; set; }

            public string serie { get; set; }

            public int total { get; set; }
        }
    }
}
