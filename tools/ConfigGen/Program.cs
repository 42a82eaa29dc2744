// Writes the config tables the game loads (Resources/Config/ClientProto/<Name>.bytes, a protobuf-net
// list of m.<Name>) from the plain-text sources in Tables/<Name>.txt. Each source: lines starting
// with # are comments, the first other line names the contract's properties, each further line is
// one row; cells are separated by '|' and trimmed, an empty cell is an empty string.
// Run from the repository root: dotnet run --project tools/ConfigGen
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

public static class Program
{
    public static int Main(string[] args)
    {
        string root = args.Length > 0 ? args[0] : Directory.GetCurrentDirectory();
        string tables = Path.Combine(root, "tools", "ConfigGen", "Tables");
        string output = Path.Combine(root, "Resources", "Config", "ClientProto");
        Directory.CreateDirectory(output);
        Assembly game = typeof(ProtoBase).Assembly;

        string[] sources = Directory.GetFiles(tables, "*.txt");
        Array.Sort(sources, StringComparer.Ordinal);
        foreach (string source in sources)
        {
            string name = Path.GetFileNameWithoutExtension(source);
            Type rowType = game.GetType("m." + name, true);
            IList rows = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(rowType));
            PropertyInfo[] columns = null;
            foreach (string rawLine in File.ReadAllLines(source))
            {
                string line = rawLine.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] cells = line.Split('|');
                if (columns == null)
                {
                    columns = new PropertyInfo[cells.Length];
                    for (int i = 0; i < cells.Length; i++)
                    {
                        columns[i] = rowType.GetProperty(cells[i].Trim());
                        if (columns[i] == null)
                        {
                            throw new InvalidDataException(name + ": no property " + cells[i].Trim());
                        }
                    }
                    continue;
                }
                if (cells.Length != columns.Length)
                {
                    throw new InvalidDataException(name + ": " + cells.Length + " cells in row: " + line);
                }
                object row = Activator.CreateInstance(rowType);
                for (int i = 0; i < cells.Length; i++)
                {
                    object value = Convert.ChangeType(cells[i].Trim(), columns[i].PropertyType, CultureInfo.InvariantCulture);
                    columns[i].SetValue(row, value);
                }
                rows.Add(row);
            }
            string target = Path.Combine(output, name + ".bytes");
            using (FileStream stream = File.Create(target))
            {
                ProtoBuf.Meta.RuntimeTypeModel.Default.Serialize(stream, rows);
            }
            Console.WriteLine(name + ": " + rows.Count + " rows -> " + target);
        }
        return 0;
    }
}
