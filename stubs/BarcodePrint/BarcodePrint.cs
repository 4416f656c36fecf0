// Stand-in for the TSC label printer driver (AllMethods.BarcodePrint): instead of a printer port it appends each
// command sent while a port is open, one a line, to printer-<name>.txt in the program's folder. Returns 1 like the
// driver does on success.
using System;
using System.IO;
using System.Linq;

namespace AllMethods
{
    public static class BarcodePrint
    {
        private static string portFile;

        public static int openport(string printername)
        {
            string name = printername ?? "";
            // Windows' invalid characters too, so that a name like \\server\TSC gives the same file under Mono.
            foreach (char c in Path.GetInvalidFileNameChars().Concat("\\/:*?\"<>|"))
            {
                name = name.Replace(c, '_');
            }
            portFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printer-" + name + ".txt");
            return 1;
        }

        public static int sendcommand(string command)
        {
            if (portFile == null)
            {
                return 0;
            }
            File.AppendAllText(portFile, command + Environment.NewLine);
            return 1;
        }

        public static int closeport()
        {
            if (portFile == null)
            {
                return 0;
            }
            portFile = null;
            return 1;
        }
    }
}
