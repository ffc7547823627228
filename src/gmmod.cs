/*
 * Defines the mod and mod file records that this code stores as indented JSON .mod files in
 * appData\Profiles\<profile id>, and settles which mod owns a file. When a mod is deleted,
 * ProcessOtherModConflictsOnDelete drops its relative paths from every other stored mod. When a
 * mod claims conflicting files, ProcessOtherModConflicts takes those paths away from the other
 * mods, then rewrites or deletes their .mod files. Both compare paths by exact, case-sensitive
 * string equality.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace VelveLia
{
    public class Mod
    {
        /// <summary>
        /// A new Guid is made on creation, and the .mod file name is built from it.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Name { get; set; }
        public string Path { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Free text that ModProfileIniHelper.NormalizePriorityToKey turns into one of its five
        /// keys.
        /// </summary>
        public string Priority { get; set; }
        public bool IsEnabled { get; set; } = true;
        public List<ModFile> Files { get; set; } = new List<ModFile>();
    }

    public class ModFile
    {
        public string RelativePath { get; set; }
        public string FullPath { get; set; }
        public FileConflictType ConflictType { get; set; }
        public bool Selected { get; set; }
    }

    public static class ModUtils
    {
        /// <summary>
        /// Reads every .mod file in the profile folder and skips the deleted mod's own file by Id;
        /// a profile folder that doesn't exist returns at once.
        /// </summary>
        public static void ProcessOtherModConflictsOnDelete(Mod deletedMod, GameProfile profile, string appData)
        {
            string profileFolder = Path.Combine(appData, "Profiles", profile.Id.ToString());
            if (!Directory.Exists(profileFolder)) return;

            var otherModFiles = Directory.GetFiles(profileFolder, "*.mod");
            foreach (var otherModPath in otherModFiles)
            {
                string json = File.ReadAllText(otherModPath);
                var otherMod = JsonConvert.DeserializeObject<Mod>(json);
                if (otherMod == null || otherMod.Id == deletedMod.Id) continue;

                bool changed = false;
                foreach (var deletedModFile in deletedMod.Files)
                {
                    // Only the first file with an equal path is removed for each deleted file, and
                    // "Data\x" and "data\x" do not match.
                    var match = otherMod.Files.FirstOrDefault(f => f.RelativePath == deletedModFile.RelativePath);
                    if (match != null)
                    {
                        otherMod.Files.Remove(match);
                        changed = true;
                    }
                }

                // Only mods that lost a path are written back; a mod left with no files keeps its
                // .mod file here.
                if (changed)
                {
                    File.WriteAllText(otherModPath, JsonConvert.SerializeObject(otherMod, Formatting.Indented));
                }
            }
        }

        /// <summary>
        /// Works on the in-memory list and the .mod files together; a null argument returns without
        /// changes.
        /// </summary>
        public static void ProcessOtherModConflicts(Mod currentMod, GameProfile profile, List<Mod> existingMods, string appData)
        {
            if (currentMod == null || profile == null || existingMods == null) return;

            string profileFolder = Path.Combine(appData, "Profiles", profile.Id.ToString());

            // Only selected files marked OtherMod or Both take files away from other mods.
            var selectedConflicts = currentMod.Files
                .Where(f => f.Selected && (f.ConflictType == FileConflictType.OtherMod || f.ConflictType == FileConflictType.Both));

            foreach (var conflictFile in selectedConflicts)
            {
                // The ToList snapshot lets existingMods.Remove run inside this loop without
                // breaking the enumeration.
                foreach (var existingMod in existingMods.ToList())
                {
                    if (existingMod.Id == currentMod.Id) continue;

                    var match = existingMod.Files.FirstOrDefault(f => f.RelativePath == conflictFile.RelativePath);
                    if (match != null)
                    {
                        existingMod.Files.Remove(match);

                        // A mod left with no files loses its .mod file and is removed from the
                        // caller's list, so the caller sees the shorter list.
                        if (existingMod.Files.Count == 0)
                        {
                            string modFile = Path.Combine(profileFolder, existingMod.Id + ".mod");
                            if (File.Exists(modFile)) File.Delete(modFile);
                            existingMods.Remove(existingMod);
                        }
                        else
                        {
                            // Otherwise the reduced mod overwrites its .mod file as indented JSON.
                            string modFile = Path.Combine(profileFolder, existingMod.Id + ".mod");
                            string json = JsonConvert.SerializeObject(existingMod, Formatting.Indented);
                            File.WriteAllText(modFile, json);
                        }
                    }
                }
            }
        }
    }
}
