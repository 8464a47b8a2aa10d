using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace iProCloud.Util
{
    /// <summary>
    /// INI 파일 하나: [Section] 안의 Key=Value를 쓴다. 파일, 구역, 키가 없으면 만든다.
    /// </summary>
    public class IniFiles
    {
        public string path;

        public IniFiles(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.Default)) : new List<string>();
            int sec = lines.FindIndex(l => l.Trim().Equals("[" + Section + "]", StringComparison.OrdinalIgnoreCase));
            if (sec < 0)
            {
                lines.Add("[" + Section + "]");
                sec = lines.Count - 1;
            }
            int end = sec + 1;
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("[")) end++;
            int at = lines.FindIndex(sec + 1, end - sec - 1, l => l.Split('=')[0].Trim().Equals(Key, StringComparison.OrdinalIgnoreCase));
            if (at < 0) lines.Insert(end, Key + "=" + Value);
            else lines[at] = Key + "=" + Value;
            File.WriteAllLines(path, lines, Encoding.Default);
        }
    }
}
