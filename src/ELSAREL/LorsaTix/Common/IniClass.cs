/*
 * Reads and writes INI text through a cached copy of the file's lines. Every read and write first
 * calls Load, which reloads the file only when its last-write time has changed. FindSection and
 * MatchKey then locate the section header and the key line. A write edits a copy of those lines,
 * saves the whole file, and then makes that copy the cache together with the new timestamp.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ELSAREL.LorsaTix.Common
{
    /// <summary>
    /// Managed INI file reader/writer ([section] key=value, ';' comments, names not case-sensitive).
    /// A missing file, section or key gives the default; reads and writes never throw.
    /// </summary>
    public class IniClass
    {
        /// <summary>
        /// Encoding of the program's own INI files (language files, LorsaTix.ini). A byte-order mark
        /// in a file takes precedence.
        /// </summary>
        public static Encoding Coding = Encoding.UTF8;

        /// <summary>
        /// Null means there is no file behind this instance: reads give their defaults and writes
        /// do nothing.
        /// </summary>
        private readonly string path;
        private readonly Encoding encoding;
        /// <summary>
        /// Cached lines and the UTC write time they were read at; Load compares that time with the
        /// file's to know when to reload.
        /// </summary>
        private List<string> lines;
        private DateTime stamp;

        public IniClass()
            : this(null, Coding)
        {
        }

        public IniClass(string path, Encoding encoding)
        {
            // Off Windows, backslashes become the platform separator, so "lang\en.ini" turns into
            // "lang/en.ini" under Mono.
            if (path != null && Path.DirectorySeparatorChar != '\\')
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            this.path = path;
            // A null encoding takes Coding as it is now; changing Coding later does not affect an
            // instance already built.
            this.encoding = encoding ?? Coding;
        }

        public string ReadValue(string section, string key, string def)
        {
            List<string> all = Load();
            // Only the first section of that name counts, and the key search stops at the next
            // header, so the first matching key in that section wins.
            int sec = FindSection(all, section);
            if (sec < 0)
                return def;
            for (int i = sec + 1; i < all.Count && !IsSection(all[i]); i++)
            {
                string value;
                if (MatchKey(all[i], key, out value))
                    return value;
            }
            return def;
        }

        public string ReadStrValue(string section, string key)
        {
            return ReadValue(section, key, "");
        }

        public int ReadIntValue(string section, string key)
        {
            int value;
            // A missing key gives "0" and so 0; text that is not a plain integer, such as "0x10",
            // also gives 0.
            return int.TryParse(ReadValue(section, key, "0"), out value) ? value : 0;
        }

        /// <summary>
        /// Reads a screen text; "\n" in the file stands for a line break. A missing text gives the
        /// key itself, so no screen shows a blank where a text is missing.
        /// </summary>
        public string ReadLangStrValue(string section, string key)
        {
            return ReadValue(section, key, key).Replace("\\n", "\n");
        }

        public void WriteValue(string section, string key, string value)
        {
            if (path == null)
                return;
            try
            {
                // The cached list is copied, so a write that fails leaves the cache as it was.
                List<string> all = new List<string>(Load());
                string line = key + "=" + value;
                int sec = FindSection(all, section);
                if (sec < 0)
                {
                    all.Add("[" + section + "]");
                    all.Add(line);
                }
                else
                {
                    // last tracks the section's last non-blank line, so a new key goes straight
                    // after it and ahead of blank lines. Example: header at 0, keys at 1 and 2,
                    // blank at 3, next header at 4: end stops at 4, last is 2, and the line is
                    // inserted at 3.
                    int end = sec + 1, last = sec;
                    for (; end < all.Count && !IsSection(all[end]); end++)
                    {
                        string old;
                        if (MatchKey(all[end], key, out old))
                            break;
                        if (all[end].Trim().Length > 0)
                            last = end;
                    }
                    // The loop stops early only on a matching key, and that line is then replaced
                    // in full.
                    if (end < all.Count && !IsSection(all[end]))
                        all[end] = line;
                    else
                        all.Insert(last + 1, line);
                }
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir))
                    Directory.CreateDirectory(dir);
                File.WriteAllLines(path, all.ToArray(), encoding);
                // Saving the written lines and the file's new time stops the next Load from
                // reading the same file back.
                lines = all;
                stamp = File.GetLastWriteTimeUtc(path);
            }
            catch (Exception)
            {
            }
        }

        private List<string> Load()
        {
            try
            {
                // A missing file empties the cache, so reads give defaults until the file exists.
                if (path == null || !File.Exists(path))
                    return lines = new List<string>();
                DateTime now = File.GetLastWriteTimeUtc(path);
                if (lines == null || now != stamp)
                {
                    List<string> read = new List<string>();
                    // Passing true lets a byte-order mark in the file choose the encoding instead
                    // of the one given.
                    using (StreamReader reader = new StreamReader(path, encoding, true))
                    {
                        string l;
                        while ((l = reader.ReadLine()) != null)
                            read.Add(l);
                    }
                    lines = read;
                    stamp = now;
                }
            }
            catch (Exception)
            {
                // On a read error the previous cache is kept, or an empty list is used when there
                // is none.
                lines = lines ?? new List<string>();
            }
            return lines;
        }

        private static bool IsSection(string line)
        {
            string t = line.Trim();
            // A header must start and end with brackets after trimming, so "[A] ;note" does not
            // count as a section.
            return t.StartsWith("[") && t.EndsWith("]");
        }

        private static int FindSection(List<string> all, string section)
        {
            for (int i = 0; i < all.Count; i++)
            {
                // Trim('[', ']') strips every outer bracket, so "[[A]]" matches "A"; a null
                // section matches "[]".
                if (IsSection(all[i]) && string.Equals(all[i].Trim().Trim('[', ']').Trim(), section ?? "", StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private static bool MatchKey(string line, string key, out string value)
        {
            value = null;
            string t = line.TrimStart();
            int eq = t.IndexOf('=');
            // The line is split at its first '=', so "Title = a=b" gives key "Title" and value
            // "a=b"; lines without '=' and lines starting with ';' never match.
            if (eq < 0 || t.StartsWith(";") || !string.Equals(t.Substring(0, eq).Trim(), key ?? "", StringComparison.OrdinalIgnoreCase))
                return false;
            value = t.Substring(eq + 1).Trim();
            // One pair of enclosing quotes is removed, so "\" x \"" gives " x " with its spaces
            // kept.
            if (value.Length >= 2 && value[0] == '"' && value[value.Length - 1] == '"')
                value = value.Substring(1, value.Length - 2);
            return true;
        }
    }
}
