// Stand-in (siehe README): ersetzt Windows' WMI (System.Management), das unter Mono nicht läuft.
// Schlichter Ersatz, nur die Mitglieder, die das Programm aufruft: Win32_SystemDriver mit der
// Bedingung "Name = '...'" wird aus der Umgebungsvariablen WMI_STUB_DRIVERS beantwortet
// (installierte Treiber, durch Kommas getrennt; ungesetzt: FTDIBUS).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class SelectQuery
    {
        public SelectQuery(string className)
        {
            ClassName = className;
        }

        public string ClassName { get; private set; }

        public string Condition { get; set; }
    }

    public class ManagementObjectSearcher
    {
        private readonly SelectQuery query;

        public ManagementObjectSearcher(SelectQuery query)
        {
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            var found = new List<string>();
            if (query.ClassName == "Win32_SystemDriver")
            {
                string drivers = Environment.GetEnvironmentVariable("WMI_STUB_DRIVERS") ?? "FTDIBUS";
                Match name = Regex.Match(query.Condition ?? "", @"Name\s*=\s*'([^']*)'");
                found = drivers.Split(',').Select(d => d.Trim())
                    .Where(d => d.Length > 0 && (!name.Success || string.Equals(d, name.Groups[1].Value, StringComparison.OrdinalIgnoreCase)))
                    .ToList();
            }
            return new ManagementObjectCollection(found.Count);
        }
    }

    public class ManagementObjectCollection
    {
        internal ManagementObjectCollection(int count)
        {
            Count = count;
        }

        public int Count { get; private set; }
    }
}
