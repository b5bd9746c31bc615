using System;
using System.Text;

namespace Beltaro.MID6601.BO.Classes
{
    /// <summary>
    /// Builds a block of T-SQL commands, one per line, run in a single round trip by
    /// <see cref="EFExtensions.ExecuteTSQLBlockCommand"/>.
    /// </summary>
    public class TSQLBlockCommandBuilder
    {
        private readonly StringBuilder _block = new StringBuilder();

        /// <param name="useDBLink">The block's table commands name their tables through the linked server.</param>
        /// <param name="useREADPAST">The block's table commands skip locked rows (READPAST).</param>
        public TSQLBlockCommandBuilder(bool useDBLink = false, bool useREADPAST = false)
        {
            UseDBLink = useDBLink;
            UseREADPAST = useREADPAST;
        }

        public bool UseDBLink { get; private set; }

        public bool UseREADPAST { get; private set; }

        /// <summary>
        /// Appends a command (or a comment such as "--NOTA SYNC INSERT") as it is written.
        /// </summary>
        public TSQLBlockCommandBuilder RawCommand(string command)
        {
            if (!string.IsNullOrEmpty(command))
                _block.AppendLine(command);
            return this;
        }

        /// <summary>
        /// The whole block, ready to be run.
        /// </summary>
        public override string ToString()
        {
            return _block.ToString();
        }
    }
}
