// Stand-in for the ERP server, which can't be had here. Each table is a tab-separated text file
// named after the table, its first line the field tags and an empty cell for an absent field; the
// folder comes from ERP_TABLES, by default tables/ beside this library. It answers the query text
// as the wrappers give it: the table after "from", then either "inrange {:From} and {:To}" or
// "= :Param" on the parameters' field, with the values bound by parameter name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace OpenWorld.Adapter.Boi {
    internal static class ErpServer {
        private static Regex s_table = new Regex(@"\bfrom\s+(\w+)");
        private static Regex s_inrange = new Regex(@"\binrange\s+\{:(\w+)\}\s+and\s+\{:(\w+)\}");
        private static Regex s_equal = new Regex(@"=\s*:(\w+)");

        /// <summary>
        /// Up to count rows of the query from offset on, in the order of the parameters' field,
        /// each as field tag to text.
        /// </summary>
        internal static List<Dictionary<string, string>> fetch(string query, BaanSqlQueryParameterSpec[] parameters, string[] values, int offset, int count) {
            Dictionary<string, string> bound = new Dictionary<string, string>();
            for (int i = 0; i < parameters.Length; i++) {
                bound[parameters[i].m_name] = values[i];
            }
            string field = parameters[0].m_field.Substring(parameters[0].m_field.IndexOf('.') + 1);
            Match range = s_inrange.Match(query);
            string from = bound[range.Success ? range.Groups[1].Value : s_equal.Match(query).Groups[1].Value];
            string to = range.Success ? bound[range.Groups[2].Value] : from;
            string folder = Environment.GetEnvironmentVariable("ERP_TABLES") ?? Path.Combine(Path.GetDirectoryName(typeof(ErpServer).Assembly.Location), "tables");
            string[] lines = File.ReadAllLines(Path.Combine(folder, s_table.Match(query).Groups[1].Value + ".txt"));
            string[] tags = lines[0].Split('\t');
            return lines.Skip(1)
                .Select(line => tags.Zip(line.Split('\t')).ToDictionary(cell => cell.First, cell => cell.Second))
                .Where(row => string.CompareOrdinal(row[field], from) >= 0 && string.CompareOrdinal(row[field], to) <= 0)
                .OrderBy(row => row[field], StringComparer.Ordinal)
                .Skip(offset).Take(count).ToList();
        }
    }
}
