/*
 * Keeps the modloader's single.ini and multi.ini files in step with the mods of a game profile,
 * and also supplies a column comparer for list views. UpdateModloaderProfilesForMod and
 * RemoveModFromModloaderProfiles take entry names from each mod file path under modloader\ (its
 * second segment). They load both INI files as line lists, edit them in memory with the private
 * section helpers and write them back. The helpers share one convention: a section runs from its
 * header to the line before the next header, and lines set to null are dropped before saving. An
 * update first strips the mod's older entries, then adds priority keys and ignore lines by
 * category.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Forms;
using Newtonsoft.Json;

namespace VelveLia
{
    /// <summary>
    /// Orders list view rows by the text of one column; both items must have a subitem at index
    /// col.
    /// </summary>
    public class ListViewItemComparer : IComparer
    {
        private int col;
        private SortOrder order;
        public ListViewItemComparer(int column, SortOrder order) { col = column; this.order = order; }
        public int Compare(object x, object y)
        {
            string str1 = ((ListViewItem)x).SubItems[col].Text;
            string str2 = ((ListViewItem)y).SubItems[col].Text;
            // Text comparison ignores case under the current culture, so "abc" and "ABC" tie, and
            // numbers compare as text, so "10" sorts before "9".
            int result = string.Compare(str1, str2, StringComparison.CurrentCultureIgnoreCase);
            // Negating the ascending result reverses the order; any other SortOrder, None
            // included, sorts ascending.
            if (order == SortOrder.Descending)
                result = -result;
            return result;
        }
    }

    /// <summary>
    /// Stateless helpers that treat the modloader INI files as lists of text lines; each public
    /// entry point reads whole files, changes the lists and rewrites the files.
    /// </summary>
    public static class ModProfileIniHelper
    {
        // Permitidos (use lowercase canonical keys para evitar problemas de comparação de culture)
        internal static readonly Dictionary<string, int> PriorityMap = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "normal", 10 },
            { "low", 20 },
            { "medium", 30 },
            { "high", 40 },
            { "max", 50 }
        };

        /// <summary>
        /// Trims before the lookup, so " high " counts, and the map's comparer ignores case; null
        /// or blank keys return false.
        /// </summary>
        public static bool PriorityMapContainsKey(string key) => !string.IsNullOrWhiteSpace(key) && PriorityMap.ContainsKey(key.Trim());

        /// <summary>
        /// Normaliza um texto de prioridade recebido de UI ou arquivo .mod para a chave canonical:
        /// "normal", "low", "medium", "high", "max".
        /// Aceita variações em POR e EN (case-insensitive) e também remove acentos caso necessário.
        /// </summary>
        public static string NormalizePriorityToKey(string input)
        {
            // Null or blank input gives "normal", the same result as any unrecognised text.
            if (string.IsNullOrWhiteSpace(input)) return "normal";

            // Invariant lowercasing keeps the result independent of the user's locale; for example
            // " Média " becomes "média", which misses PriorityMap but maps to "medium" in the
            // table below.
            string inTrim = input.Trim().ToLowerInvariant();

            // direct key match (já em inglês lowercase)
            if (PriorityMap.ContainsKey(inTrim)) return inTrim;

            // common portuguese and english variants
            var variants = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "normal", "normal" },
                { "baixa", "low" },
                { "média", "medium" }, { "media", "medium" },
                { "alta", "high" },
                { "máxima", "max" }, { "maxima", "max" },
                { "low", "low" },
                { "medium", "medium" },
                { "high", "high" },
                { "max", "max" }
            };

            // The table covers Portuguese words with and without accents, so "MÁXIMA" lowercased
            // to "máxima" gives "max".
            if (variants.TryGetValue(inTrim, out var mapped))
                return mapped;

            // Remove diacritics e tenta matches comuns (ex: "média" -> "media")
            string stripped = RemoveDiacritics(inTrim);
            // After accents are stripped, a spelling not listed above still matches; for example
            // "nórmal" becomes "normal".
            if (PriorityMap.ContainsKey(stripped)) return stripped;
            if (variants.TryGetValue(stripped, out mapped)) return mapped;

            // fallback seguro: normal
            return "normal";
        }

        /// <summary>
        /// Removes accents by decomposing to FormD, dropping the combining marks and recomposing,
        /// so "máxima" becomes "maxima"; null or empty text is returned unchanged.
        /// </summary>
        private static string RemoveDiacritics(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            string normalized = text.Normalize(System.Text.NormalizationForm.FormD);
            var sb = new System.Text.StringBuilder();
            foreach (char c in normalized)
            {
                var uc = System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c);
                if (uc != System.Globalization.UnicodeCategory.NonSpacingMark)
                    sb.Append(c);
            }
            return sb.ToString().Normalize(System.Text.NormalizationForm.FormC);
        }

        /// <summary>
        /// Atualiza os arquivos single.ini e multi.ini do modloader para o mod informado.
        /// 
        /// Regras aplicadas conforme a categoria do mod:
        /// - "Global Mod" (ou categoria desconhecida):
        ///     -> registrar prioridade nos dois ini sem criar ignoramentos.
        /// - "Singleplayer Mod":
        ///     -> registrar prioridade no single.ini e marcar ignoramentos no multi.ini (IgnoreMods/IgnoreFiles).
        /// - "Multiplayer Mod":
        ///     -> registrar prioridade no multi.ini e marcar ignoramentos no single.ini.
        /// 
        /// Observações:
        /// - Preserva seções extras no INI.
        /// - Cria as seções se ausentes (inclusive Config com ExcludeAllMods/IgnoreAllMods/Parents).
        /// </summary>
        public static void UpdateModloaderProfilesForMod(Mod mod, GameProfile profile, string appData)
        {
            // A null mod or profile returns at once and nothing on disk changes.
            if (mod == null || profile == null) return;

            // Both slash kinds are turned into the platform separator, so "modloader/X/a.asi" and
            // "modloader\X\a.asi" split alike; null paths become empty and are dropped.
            var relFiles = (mod.Files ?? Enumerable.Empty<ModFile>())
                .Select(f => (f.RelativePath ?? "").Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar))
                .Where(rp => !string.IsNullOrWhiteSpace(rp))
                .ToList();

            // Build sets of names from entries located inside modloader\ (folders and loose files)
            var modFolderNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var looseFileNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var rp in relFiles)
            {
                // RemoveEmptyEntries makes leading or doubled separators harmless, but the first
                // remaining part must still be "modloader".
                var parts = rp.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 2 && parts[0].Equals("modloader", StringComparison.OrdinalIgnoreCase))
                {
                    var possibleModName = parts[1];
                    // Names starting with a dot are skipped, which keeps the .profiles folder
                    // holding these INI files from being registered as a mod.
                    if (!possibleModName.StartsWith(".", StringComparison.OrdinalIgnoreCase))
                    {
                        // Example: "modloader\MyMod\data\x.dat" gives the folder name "MyMod",
                        // while "modloader\plugin.asi" has two parts and gives the loose name
                        // "plugin.asi".
                        if (parts.Length == 2)
                        {
                            // modloader\<file> -> loose file directly inside modloader
                            looseFileNames.Add(possibleModName);
                        }
                        else
                        {
                            // modloader\<ModName>\... -> mod folder structure
                            modFolderNames.Add(possibleModName);
                        }
                    }
                }
            }

            // A mod with no file under modloader\ leaves both INI files alone and does not create
            // them.
            if (modFolderNames.Count == 0 && looseFileNames.Count == 0)
            {
                // nothing to do
                return;
            }

            // The INI files live under the game folder in profile.Path, not under appData.
            string modloaderProfilesDir = Path.Combine(profile.Path, "modloader", ".profiles");
            Directory.CreateDirectory(modloaderProfilesDir);
            string singleIniPath = Path.Combine(modloaderProfilesDir, "single.ini");
            string multiIniPath = Path.Combine(modloaderProfilesDir, "multi.ini");

            // Missing files are created with the full default section layout before the reads
            // below, so those reads always find a file.
            EnsureIniExists(singleIniPath, isSingle: true);
            EnsureIniExists(multiIniPath, isSingle: false);

            var singleLines = File.ReadAllLines(singleIniPath).ToList();
            var multiLines = File.ReadAllLines(multiIniPath).ToList();

            // Descobrir nomes de mods presentes no arquivo .mod em disco para limpeza segura
            string modsFolder = Path.Combine(appData, "Profiles", profile.Id.ToString());
            string currentModFile = Path.Combine(modsFolder, mod.Id.ToString() + ".mod");
            var presentModFolderNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var presentLooseFileNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            if (File.Exists(currentModFile))
            {
                // A missing, unreadable or malformed .mod file only skips this extra cleanup; the
                // update goes on with the name-based removal.
                try
                {
                    var jsonExisting = File.ReadAllText(currentModFile);
                    var existingMod = JsonConvert.DeserializeObject<Mod>(jsonExisting);
                    if (existingMod != null)
                    {
                        var existingRelFiles = (existingMod.Files ?? Enumerable.Empty<ModFile>())
                            .Select(f => (f.RelativePath ?? "").Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar))
                            .Where(rp => !string.IsNullOrWhiteSpace(rp));

                        // Unlike the loop above, names starting with a dot are not skipped here.
                        foreach (var rp in existingRelFiles)
                        {
                            var parts = rp.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                            if (parts.Length >= 2 && parts[0].Equals("modloader", StringComparison.OrdinalIgnoreCase))
                            {
                                if (parts.Length == 2)
                                    presentLooseFileNames.Add(parts[1]);
                                else
                                    presentModFolderNames.Add(parts[1]);
                            }
                        }
                    }
                }
                catch
                {
                    // ignore parse issues for cleanup optimization
                }
            }

            // Remover mod pelo nome nas seções Priority
            RemovePriorityKey(singleLines, "Profiles.single.Priority", mod.Name);
            RemovePriorityKey(multiLines, "Profiles.multi.Priority", mod.Name);

            // Remover por chaves/dir names (single/multi seções) — cleanup completo para reimportações
            foreach (var name in presentModFolderNames)
            {
                // Old priority keys leave both files before new ones are written, so a stored name
                // whose category changed from Global to Singleplayer loses its multi.ini priority.
                RemovePriorityKey(singleLines, "Profiles.single.Priority", name);
                RemovePriorityKey(multiLines, "Profiles.multi.Priority", name);
            }
            foreach (var name in presentLooseFileNames)
            {
                RemovePriorityKey(singleLines, "Profiles.single.Priority", name);
                RemovePriorityKey(multiLines, "Profiles.multi.Priority", name);
            }

            // Remover valores em listas de ignore anteriormente adicionadas para ambos INIs
            foreach (var name in presentModFolderNames)
            {
                // Stored folder names are removed only from IgnoreMods and loose names only from
                // IgnoreFiles, matching where the branches below add them.
                RemoveValueFromSection(singleLines, "Profiles.single.IgnoreMods", name);
                RemoveValueFromSection(multiLines, "Profiles.multi.IgnoreMods", name);
            }
            foreach (var name in presentLooseFileNames)
            {
                RemoveValueFromSection(singleLines, "Profiles.single.IgnoreFiles", name);
                RemoveValueFromSection(multiLines, "Profiles.multi.IgnoreFiles", name);
            }

            // Determinar prioridade numérica a aplicar
            // Normalizar prioridade (aceita variações em POR/EN e também UI em POR)
            var priorityKey = NormalizePriorityToKey(mod.Priority);
            // priorityKey is always one of the five map keys, so the "normal" fallback (10) is a
            // second guard; for example "Alta" gives "high" and the value 40.
            var priorityNumber = PriorityMapContainsKey(priorityKey) ? PriorityMap[priorityKey] : PriorityMap["normal"];

            // The category is trimmed and compared ignoring case; a null, empty or unknown
            // category reaches the last branch.
            var category = (mod.Category ?? "").Trim();

            // Concat is lazy, so each loop below walks both sets again, folder names first.
            var modNamesToApply = modFolderNames.Concat(looseFileNames);

            if (category.Equals("Global Mod", StringComparison.OrdinalIgnoreCase))
            {
                // Registrar prioridade em ambos os .ini
                foreach (var mn in modNamesToApply)
                    AddOrUpdateKeyValueSection(singleLines, "Profiles.single.Priority", mn, priorityNumber.ToString());
                foreach (var mn in modNamesToApply)
                    AddOrUpdateKeyValueSection(multiLines, "Profiles.multi.Priority", mn, priorityNumber.ToString());
            }
            else if (category.Equals("Singleplayer Mod", StringComparison.OrdinalIgnoreCase))
            {
                // Afeta apenas single -> marcar priority no single e ignorar no multi
                foreach (var mn in modNamesToApply)
                    AddOrUpdateKeyValueSection(singleLines, "Profiles.single.Priority", mn, priorityNumber.ToString());
                // Example with folder "MyMod", loose file "a.asi" and priority 30: single.ini gets
                // "MyMod = 30" and "a.asi = 30" under Priority, and multi.ini gets "MyMod" under
                // IgnoreMods and "a.asi" under IgnoreFiles.
                foreach (var mn in modFolderNames)
                    AddValueLineToSection(multiLines, "Profiles.multi.IgnoreMods", mn);
                foreach (var mn in looseFileNames)
                    AddValueLineToSection(multiLines, "Profiles.multi.IgnoreFiles", mn);
            }
            else if (category.Equals("Multiplayer Mod", StringComparison.OrdinalIgnoreCase))
            {
                // Afeta apenas multi -> marcar priority no multi e ignorar no single
                foreach (var mn in modNamesToApply)
                    AddOrUpdateKeyValueSection(multiLines, "Profiles.multi.Priority", mn, priorityNumber.ToString());
                // Mirror of the Singleplayer branch with the two files swapped.
                foreach (var mn in modFolderNames)
                    AddValueLineToSection(singleLines, "Profiles.single.IgnoreMods", mn);
                foreach (var mn in looseFileNames)
                    AddValueLineToSection(singleLines, "Profiles.single.IgnoreFiles", mn);
            }
            else
            {
                // Fallback: tratar como Global (aplicar para ambos)
                foreach (var mn in modNamesToApply)
                {
                    // Any other category ends with the same INI content as Global Mod.
                    AddOrUpdateKeyValueSection(singleLines, "Profiles.single.Priority", mn, priorityNumber.ToString());
                    AddOrUpdateKeyValueSection(multiLines, "Profiles.multi.Priority", mn, priorityNumber.ToString());
                }
            }

            // Salvar arquivos
            File.WriteAllLines(singleIniPath, singleLines.Where(l => l != null).ToArray());
            // Null markers are filtered again on write, though each helper already removes the
            // ones it sets.
            File.WriteAllLines(multiIniPath, multiLines.Where(l => l != null).ToArray());
        }

        #region INI helpers: create / find section / remove / add

        /// <summary>
        /// Writes a default INI only when the file is absent, and never rewrites an existing one
        /// here; it has six sections, each followed by a blank line, and only Config has keys.
        /// </summary>
        private static void EnsureIniExists(string path, bool isSingle)
        {
            if (File.Exists(path)) return;
            var lines = new List<string>();

            if (isSingle)
            {
                lines.AddRange(new[]
                {
                    "[Profiles.single.Config]",
                    "ExcludeAllMods = false",
                    "IgnoreAllMods = false",
                    "Parents = $None",
                    "",
                    "[Profiles.single.Priority]",
                    "",
                    "[Profiles.single.IgnoreFiles]",
                    "",
                    "[Profiles.single.IgnoreMods]",
                    "",
                    "[Profiles.single.IncludeMods]",
                    "",
                    "[Profiles.single.ExclusiveMods]",
                    ""
                });
            }
            else
            {
                lines.AddRange(new[]
                {
                    "[Profiles.multi.Config]",
                    "ExcludeAllMods = false",
                    "IgnoreAllMods = false",
                    "Parents = $None",
                    "",
                    "[Profiles.multi.Priority]",
                    "",
                    "[Profiles.multi.IgnoreFiles]",
                    "",
                    "[Profiles.multi.IgnoreMods]",
                    "",
                    "[Profiles.multi.IncludeMods]",
                    "",
                    "[Profiles.multi.ExclusiveMods]",
                    ""
                });
            }

            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Returns the index of the first line whose trimmed text equals "[sectionName]" ignoring
        /// case, or -1; null lines are skipped.
        /// </summary>
        private static int FindSectionHeaderLine(List<string> lines, string sectionName)
        {
            // encontra índice da linha header exata [sectionName]
            for (int i = 0; i < lines.Count; i++)
            {
                var trimmed = lines[i]?.Trim();
                if (trimmed != null && trimmed.Equals("[" + sectionName + "]", StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Returns the content lines after a header as an inclusive range; blank lines count as
        /// content. Example: ["[A]", "x = 1", "", "[B]"] for A gives (1, 2). A header alone at the
        /// end of the list gives (1, 0), an empty range whose end + 1 is the slot just after the
        /// header. It throws when the header is missing, so callers ensure the section first.
        /// </summary>
        private static (int contentStart, int contentEnd) GetSectionRange(List<string> lines, string sectionName)
        {
            int headerIndex = FindSectionHeaderLine(lines, sectionName);
            if (headerIndex < 0) throw new InvalidOperationException("section not found: " + sectionName);

            int contentStart = headerIndex + 1;
            int contentEnd = headerIndex; // inclusive index of last content line (or header if none)
            for (int i = contentStart; i < lines.Count; i++)
            {
                var raw = lines[i];
                if (raw == null)
                {
                    contentEnd = i;
                    continue;
                }
                var trimmed = raw.Trim();
                if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
                {
                    // The next header closes the section at the line before it.
                    contentEnd = i - 1;
                    break;
                }
                else
                {
                    contentEnd = i;
                }
            }
            return (contentStart, contentEnd);
        }

        /// <summary>
        /// Deletes every line in the section that starts with the key, optional spaces and '=', so
        /// "MyMod" matches "MyMod = 30" but not "MyModX = 30". Lines are set to null during the
        /// scan and removed afterwards, so the indexes stay valid.
        /// </summary>
        private static void RemovePriorityKey(List<string> lines, string sectionName, string key)
        {
            try
            {
                // A missing section is created empty, so even a removal can add a header to the
                // list.
                EnsureSectionExists(lines, sectionName);
            }
            catch { return; } // se não conseguir garantir seção, não há o que remover

            var (start, end) = GetSectionRange(lines, sectionName);
            for (int i = start; i <= end; i++)
            {
                string raw = lines[i];
                if (string.IsNullOrWhiteSpace(raw)) continue;
                string t = raw.Trim();
                // match key = value (case-insensitive) no início da linha
                if (Regex.IsMatch(t, "^" + Regex.Escape(key) + "\\s*=", RegexOptions.IgnoreCase))
                {
                    lines[i] = null;
                }
            }
            lines.RemoveAll(l => l == null);
        }

        /// <summary>
        /// Removes lines in the section whose whole trimmed text equals the value, ignoring case;
        /// Ignore sections hold bare names, not key = value pairs.
        /// </summary>
        private static void RemoveValueFromSection(List<string> lines, string sectionName, string value)
        {
            try
            {
                EnsureSectionExists(lines, sectionName);
            }
            catch { return; }

            var (start, end) = GetSectionRange(lines, sectionName);
            for (int i = start; i <= end; i++)
            {
                string raw = lines[i];
                if (raw == null) continue;
                var t = raw.Trim();
                if (string.Equals(t, value, StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = null;
                }
            }
            lines.RemoveAll(l => l == null);
        }

        /// <summary>
        /// Rewrites only the first matching key line, with spacing normalised to "key = value".
        /// With no match it inserts at end + 1; in a default file "[Profiles.single.Priority]" is
        /// followed by one blank line, so the new line lands after that blank and just before the
        /// next header.
        /// </summary>
        private static void AddOrUpdateKeyValueSection(List<string> lines, string sectionName, string key, string value)
        {
            EnsureSectionExists(lines, sectionName);
            var (start, end) = GetSectionRange(lines, sectionName);

            // tenta atualizar se já existir key = ...
            for (int i = start; i <= end; i++)
            {
                string raw = lines[i];
                if (string.IsNullOrWhiteSpace(raw)) continue;
                string t = raw.Trim();
                if (Regex.IsMatch(t, "^" + Regex.Escape(key) + "\\s*=", RegexOptions.IgnoreCase))
                {
                    lines[i] = key + " = " + value;
                    return;
                }
            }

            // else append at end of section (before next header or at end of file)
            int insertIndex = end + 1;
            lines.Insert(insertIndex, key + " = " + value);
        }

        /// <summary>
        /// Adds a bare name only once; a match that differs only in case or surrounding spaces
        /// leaves the list unchanged.
        /// </summary>
        private static void AddValueLineToSection(List<string> lines, string sectionName, string value)
        {
            EnsureSectionExists(lines, sectionName);
            var (start, end) = GetSectionRange(lines, sectionName);

            // check existing exact match (to avoid duplicates)
            for (int i = start; i <= end; i++)
            {
                string raw = lines[i];
                if (raw == null) continue;
                var t = raw.Trim();
                if (string.Equals(t, value, StringComparison.OrdinalIgnoreCase))
                    return;
            }

            int insertIndex = end + 1;
            lines.Insert(insertIndex, value);
        }

        /// <summary>
        /// Appends a missing section at the end, after a separating blank line if the last line
        /// isn't blank, plus one empty line that GetSectionRange then counts as its content.
        /// </summary>
        private static void EnsureSectionExists(List<string> lines, string sectionName)
        {
            int idx = FindSectionHeaderLine(lines, sectionName);
            if (idx >= 0) return;

            // append new section at end
            if (lines.Count > 0 && !string.IsNullOrWhiteSpace(lines.Last())) lines.Add("");
            lines.Add("[" + sectionName + "]");
            lines.Add("");
        }

        /// <summary>
        /// Remove qualquer entrada referente ao mod identificado por mod.Name
        /// dos arquivos single.ini e multi.ini do modloader, para o perfil informado.
        /// 
        /// - Remove chaves na seção Profiles.*.Priority que casem com o nome do mod (ou dir names)
        /// - Remove valores nas seções Ignore.* (IgnoreMods/IgnoreFiles) correspondentes
        /// 
        /// Esta função garante que excluir um mod do perfil remove as entradas do modloader
        /// sem deixar sobras no Modloader.
        /// </summary>
        public static void RemoveModFromModloaderProfiles(Mod mod, GameProfile profile, string appData)
        {
            // A null mod or profile returns at once, as in the update path.
            if (mod == null || profile == null) return;

            var relFiles = (mod.Files ?? Enumerable.Empty<ModFile>())
                .Select(f => (f.RelativePath ?? "").Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar))
                .Where(rp => !string.IsNullOrWhiteSpace(rp))
                .ToList();

            // derive names of entries located inside the modloader folder
            var modFolderNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var looseFileNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var rp in relFiles)
            {
                var parts = rp.Split(new[] { Path.DirectorySeparatorChar }, StringSplitOptions.RemoveEmptyEntries);
                // Names are taken the same way as in the update path, except that names starting
                // with a dot are kept.
                if (parts.Length >= 2 && parts[0].Equals("modloader", StringComparison.OrdinalIgnoreCase))
                {
                    var possibleModName = parts[1];
                    if (parts.Length == 2)
                    {
                        looseFileNames.Add(possibleModName);
                    }
                    else
                    {
                        modFolderNames.Add(possibleModName);
                    }
                }
            }

            // Fallback: mod.Name is useful for cleanup as well
            var modName = mod.Name ?? "";
            if (modFolderNames.Count == 0 && looseFileNames.Count == 0 && string.IsNullOrWhiteSpace(modName))
            {
                // nothing to do
                return;
            }

            string modloaderProfilesDir = Path.Combine(profile.Path, "modloader", ".profiles");
            // Nothing is created here: a missing folder or file means there is nothing to remove.
            if (!Directory.Exists(modloaderProfilesDir)) return;

            string singleIniPath = Path.Combine(modloaderProfilesDir, "single.ini");
            string multiIniPath = Path.Combine(modloaderProfilesDir, "multi.ini");

            if (!File.Exists(singleIniPath) && !File.Exists(multiIniPath)) return;

            // Each INI is handled on its own, so a missing single.ini doesn't stop cleanup of
            // multi.ini.
            if (File.Exists(singleIniPath))
            {
                var singleLines = File.ReadAllLines(singleIniPath).ToList();
                // Priority removal by mod name (some mods use Name) or folder and file names
                if (!string.IsNullOrWhiteSpace(modName))
                    RemovePriorityKey(singleLines, "Profiles.single.Priority", modName);

                foreach (var nm in modFolderNames)
                {
                    RemovePriorityKey(singleLines, "Profiles.single.Priority", nm);
                    // Folder names leave both Priority and IgnoreMods, and loose names leave
                    // Priority and IgnoreFiles; mod.Name is matched only against Priority keys.
                    RemoveValueFromSection(singleLines, "Profiles.single.IgnoreMods", nm);
                }

                foreach (var nm in looseFileNames)
                {
                    RemovePriorityKey(singleLines, "Profiles.single.Priority", nm);
                    RemoveValueFromSection(singleLines, "Profiles.single.IgnoreFiles", nm);
                }

                File.WriteAllLines(singleIniPath, singleLines.Where(l => l != null).ToArray());
            }

            if (File.Exists(multiIniPath))
            {
                var multiLines = File.ReadAllLines(multiIniPath).ToList();
                if (!string.IsNullOrWhiteSpace(modName))
                    RemovePriorityKey(multiLines, "Profiles.multi.Priority", modName);

                foreach (var nm in modFolderNames)
                {
                    RemovePriorityKey(multiLines, "Profiles.multi.Priority", nm);
                    RemoveValueFromSection(multiLines, "Profiles.multi.IgnoreMods", nm);
                }

                foreach (var nm in looseFileNames)
                {
                    RemovePriorityKey(multiLines, "Profiles.multi.Priority", nm);
                    RemoveValueFromSection(multiLines, "Profiles.multi.IgnoreFiles", nm);
                }

                File.WriteAllLines(multiIniPath, multiLines.Where(l => l != null).ToArray());
            }
        }
        #endregion
    }
}
