using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace VelveLia._Edicao
{
    /// <summary>
    /// Textos da interface por número, lidos de Languages\&lt;código&gt;.txt ao lado do programa,
    /// uma linha "número=texto" cada. Um código sem arquivo carrega "en".
    /// </summary>
    public class LanguageManager
    {
        private readonly string languagesFolder;
        private readonly Dictionary<int, string> texts = new Dictionary<int, string>();

        public LanguageManager(string programFolder)
        {
            languagesFolder = Path.Combine(programFolder, "Languages");
        }

        public string this[int number] => texts.TryGetValue(number, out var text) ? text : string.Empty;

        public void LoadLanguage(string code)
        {
            string file = Path.Combine(languagesFolder, code + ".txt");
            if (string.IsNullOrWhiteSpace(code) || !File.Exists(file))
                file = Path.Combine(languagesFolder, "en.txt");

            texts.Clear();
            foreach (var line in File.ReadAllLines(file, Encoding.UTF8))
            {
                int sep = line.IndexOf('=');
                if (sep > 0 && int.TryParse(line.Substring(0, sep), out int number))
                    texts[number] = line.Substring(sep + 1);
            }
        }

        /// <summary>
        /// The codes of the language files present, in name order.
        /// </summary>
        public List<string> GetAvailableLanguages()
        {
            return Directory.GetFiles(languagesFolder, "*.txt")
                .Select(Path.GetFileNameWithoutExtension)
                .OrderBy(code => code)
                .ToList();
        }
    }
}
