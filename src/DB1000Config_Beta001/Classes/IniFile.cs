/*
 * Edits a text file of [Section] headers and Key=Value lines by reading the whole file on every
 * call, and every write rewrites the whole file. A section runs from its header to the next line
 * whose trimmed start is '['. Reads and writes both use the first matching header and the first
 * matching key, compared exactly and case-sensitively after trimming.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DB1000Config_Beta001.Classes
{
    /// <summary>
    /// Liest und schreibt INI-Dateien ([Sektion], Schlüssel=Wert), ohne kernel32,
    /// damit es auch unter Mono läuft. Fehlende Datei, Sektion oder Schlüssel ergeben "".
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// The file need not exist. Reads of a missing file give "" or no keys, and IniWriteValue
        /// creates the file.
        /// </summary>
        public string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Schreibt den Wert; Wert null löscht den Schlüssel
        /// </summary>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? File.ReadAllLines(path).ToList() : new List<string>();
            int start = lines.FindIndex(l => l.Trim() == "[" + Section + "]");
            if (start < 0)
            {
                // Deleting from a section that does not exist returns without writing, so the file
                // is not created or changed.
                if (Value == null) return;
                lines.Add("[" + Section + "]");
                start = lines.Count - 1;
            }
            int end = start + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
            // A new key is inserted at end, just before the next header or at the end of the file,
            // so it lands after any blank lines of the section.
            int found = findKey(lines, start + 1, end, Key);
            if (Value == null)
            {
                if (found >= 0) lines.RemoveAt(found);
            }
            else if (found >= 0) lines[found] = Key.Trim() + "=" + Value;
            else lines.Insert(end, Key.Trim() + "=" + Value);
            File.WriteAllLines(path, lines);
        }

        public string IniReadValue(string Section, string Key)
        {
            List<string> lines = sectionLines(Section);
            int found = findKey(lines, 0, lines.Count, Key);
            // The value is everything after the first '=', untrimmed, so Base64 padding survives.
            // For example, "u1=QUJD==" gives "QUJD==".
            return found < 0 ? "" : lines[found].Substring(lines[found].IndexOf('=') + 1);
        }

        /// <summary>
        /// Alle Schlüssel einer Sektion
        /// </summary>
        public string[] IniReadKeys(string Section)
        {
            return sectionLines(Section).Where(l => l.Contains("=")).Select(l => l.Substring(0, l.IndexOf('=')).Trim()).ToArray();
        }

        private List<string> sectionLines(string Section)
        {
            if (!File.Exists(path)) return new List<string>();
            // Without a matching header, SkipWhile skips every line and the result is empty.
            return File.ReadAllLines(path)
                .SkipWhile(l => l.Trim() != "[" + Section + "]").Skip(1)
                .TakeWhile(l => !l.TrimStart().StartsWith("[")).ToList();
        }

        private static int findKey(List<string> lines, int start, int end, string Key)
        {
            for (int i = start; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines that have no '=' or that start with '='.
                if (eq > 0 && lines[i].Substring(0, eq).Trim() == Key.Trim()) return i;
            }
            return -1;
        }
    }
}
