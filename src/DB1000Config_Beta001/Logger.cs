/*
 * Appends one timestamped line per entry to the log file. The entry methods look up localized
 * texts, so res_man and cul must be set before the first of them is called. writeMessage needs
 * neither.
 */
using System;
using System.Globalization;
using System.IO;
using System.Resources;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Schreibt das Protokoll: je Eintrag eine Zeile mit Zeitstempel in Protokoll.LOG
    /// im Ordner DORLETO unter ApplicationData
    /// </summary>
    static class Logger
    {
        /// <summary>
        /// These are null until assigned, and each entry method except writeMessage would then
        /// throw.
        /// </summary>
        internal static ResourceManager res_man;
        internal static CultureInfo cul;

        internal static void startAppEntry()
        {
            writeMessage(res_man.GetString("LgStartApp", cul));
        }

        internal static void closeAppEntry()
        {
            writeMessage(res_man.GetString("LgCloseApp", cul));
        }

        internal static void writeLoginEntry(string user, string function)
        {
            // The user goes into {0} and the function into {1}. The attempt variants add the
            // attempt number as {2}, or as {0} for the administrator.
            writeMessage(string.Format(res_man.GetString("LgLogin", cul), user, function));
        }

        internal static void writeLoginAttemptEntry(string user, string function, int attempt)
        {
            writeMessage(string.Format(res_man.GetString("LgLoginAttempt", cul), user, function, attempt));
        }

        internal static void writeLoginEntryAdmin()
        {
            writeMessage(res_man.GetString("LgLoginAdmin", cul));
        }

        internal static void writeLoginAttemptEntryAdmin(int attempt)
        {
            writeMessage(string.Format(res_man.GetString("LgLoginAttemptAdmin", cul), attempt));
        }

        internal static void writeMessage(string message)
        {
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"));
            // The folder is created if needed. The file is opened in append mode and closed again
            // for every entry, and is created on first use.
            using (StreamWriter sw = new StreamWriter(Path.Combine(dir.FullName, "Protokoll.LOG"), true))
            {
                // The line has day.month.year and 24-hour time, three spaces, then the message.
                sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + "   " + message);
            }
        }
    }
}
