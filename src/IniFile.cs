using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Reads and writes the INI text and binary files the dialogs save, in managed code only.
/// </summary>
public static class IniFile
{
    /// <summary>
    /// Sets key=value under [section]. The file, the section and the key are created where
    /// missing; an existing key keeps its place, and every other line stays as it was. Section and
    /// key names match without regard to case.
    /// </summary>
    public static void WriteIniValue(string section, string key, string value, string path)
    {
        List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        int insertAt = -1;
        bool inSection = false;
        for (int i = 0; i < lines.Count; i++)
        {
            string line = lines[i].Trim();
            if (line.StartsWith("[", StringComparison.Ordinal) && line.EndsWith("]", StringComparison.Ordinal))
            {
                if (inSection)
                {
                    break;
                }
                inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                if (inSection)
                {
                    insertAt = i + 1;
                }
                continue;
            }
            if (!inSection || line == "")
            {
                continue;
            }
            int equals = line.IndexOf('=');
            if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
            {
                lines[i] = key + "=" + value;
                File.WriteAllLines(path, lines);
                return;
            }
            // New keys go after the section's last non-blank line.
            insertAt = i + 1;
        }
        if (insertAt < 0)
        {
            lines.Add("[" + section + "]");
            insertAt = lines.Count;
        }
        lines.Insert(insertAt, key + "=" + value);
        File.WriteAllLines(path, lines);
    }

    public static void SaveFile(string path, byte[] data)
    {
        File.WriteAllBytes(path, data);
    }
}
