// Stand-in for the mail server's plugin library, which can't be had here. It keeps each
// domain's spam filter settings in stubs/domains/DOMAIN.txt, one setting a line.
using System;
using System.IO;

namespace IMAILPlugin
{
    public class IMAILPlugin
    {
        public static int GetSpamFilterList(string domainName)
        {
            string path = Path.Combine("stubs", "domains", domainName + ".txt");
            if (!File.Exists(path))
            {
                Console.WriteLine("Domain not found: " + domainName);
                return 2;
            }
            Console.Write(File.ReadAllText(path));
            return 0;
        }
    }
}
