using System;

#region EGetSpamFilterList class

namespace EGetSpamFilterList
{
    /// <summary>
    /// Command-line driver that generates a list of the spam filter
    /// settings of a domain on the mail server.
    /// </summary>
    internal class EGetSpamFilterList
    {
        /// <summary>
        /// Calls the GetSpamFilterList function in the IMAILPlugin class.
        /// </summary>
        /// <param name="args">String array passed in the call.</param>
        /// <returns>An integer corresponding to error or success codes.
        /// </returns>
        [STAThread]
        private static int Main(string[] args)
        {
            // Exactly one argument, the domain name, is accepted; none or several print usage and
            // exit with 1.
            if (args.Length != 1)
            {
                Console.WriteLine("Usage: EGetSpamFilterList DomainName");
                return 1;
            }

            // The plugin's return value becomes the process exit code unchanged, so callers see
            // its own success and error codes rather than any mapping done here.
            return IMAILPlugin.IMAILPlugin.GetSpamFilterList(args[0]);
        }
    }
}

#endregion
