/*
 * Drives the mod workflow against a scratch game folder: a ModForm is filled in as the main
 * window's buttons would fill it, ConfirmMod is called by reflection, and the main window's
 * SaveMod, ApplyEditMode and DeleteMod are called the same way. Checks then read game files,
 * backups, the single and multi ini files and the mod list. The constructor saves the profile and
 * a second mod, Other, before each test, so orig.dat starts as a shipped file and shared.txt as
 * Other's. Mods() reloads through LoadMods, and tests call it after saving and before reading rows
 * with Listed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using VelveLia.IGameManager;
using Xunit;

namespace VelveLia.Tests
{
    public class ModTests : TestBase
    {
        private readonly Form1 main;
        private readonly GameProfile profile = new GameProfile { Name = "Game" };
        /// <summary>
        /// Other claims shared.txt, which the Cool folder also replaces, and keep.txt, which
        /// nothing else touches; the add test expects only keep.txt to stay with Other.
        /// </summary>
        private readonly Mod other = new Mod { Name = "Other", Files = { new ModFile { RelativePath = "shared.txt" }, new ModFile { RelativePath = "keep.txt" } } };
        /// <summary>
        /// Paths are relative to the game folder; fresh sits under modloader/Cool, so the mod
        /// folder holds it at Root/Cool/modloader/Cool/new.txt. bkp is where the displaced game
        /// copy of orig.dat is expected.
        /// </summary>
        private readonly string orig = Path.Combine("data", "orig.dat"), fresh = Path.Combine("modloader", "Cool", "new.txt"), bkp;

        // The game ships orig.dat and holds Other's shared.txt; folder Cool brings a new file,
        // a replacement of orig.dat and shared.txt.
        public ModTests()
        {
            profile.Path = Path.Combine(Root, "game");
            profile.OriginalFiles.Add(orig);
            bkp = Path.Combine(".bkp", orig);
            Write(G(orig), "original");
            Write(G("shared.txt"), "other");
            // Every mod file holds "mod" and every game file a different word, so the joined reads
            // in the tests show which copy ended up where.
            foreach (var rel in new[] { orig, fresh, "shared.txt" })
                Write(Path.Combine(Root, "Cool", rel), "mod");
            main = new Form1();
            main.Show();
            Call(main, "SaveProfile", profile);
            Call(main, "LoadProfiles", (Guid?)profile.Id);
            Call(main, "SaveMod", other, profile);
        }

        public override void Dispose()
        {
            main.Dispose();
            base.Dispose();
        }

        private string G(string rel) => Path.Combine(profile.Path, rel);
        private string Read(string rel) => File.ReadAllText(G(rel));
        private string Ini(string name) => Read(Path.Combine("modloader", ".profiles", name + ".ini"));
        private List<Mod> Mods() => (List<Mod>)Call(main, "LoadMods", profile);
        private ListViewItem Row(string name) => Get<ListView>(main, "listMods").Items.Cast<ListViewItem>().Single(i => i.Text == name);
        /// <summary>
        /// Joins the group name and the second column, giving "Single/High" for a mod added with
        /// category 1 and priority 3.
        /// </summary>
        private string Listed(string name) => Row(name).Group.Name + "/" + Row(name).SubItems[1].Text;
        private ModForm New() => new ModForm { IsNewMod = true, ExistingMods = Mods() };

        // A folder is typed in the folder box and loaded as on leaving it.
        private ModForm Show(ModForm form, string folder = null, string name = null, int category = -1, int priority = -1)
        {
            form.CurrentProfile = profile;
            form.UpdateUserSettings(MetroThemeStyle.Light, MetroColorStyle.Green, "en");
            form.Show();
            if (folder != null)
            {
                Get<TextBox>(form, "txtModFolder").Text = Path.Combine(Root, folder);
                Call(form, "LoadModFiles");
            }
            // With name null, the name box keeps what the form set; after Add the mod is listed as
            // Cool, the folder's name.
            if (name != null) Get<TextBox>(form, "txtName").Text = name;
            if (category >= 0) Get<ComboBox>(form, "cbCategory").SelectedIndex = category;
            if (priority >= 0) Get<ComboBox>(form, "cbPriority").SelectedIndex = priority;
            return form;
        }

        // As btnAddMod (Singleplayer, High): OK, then SaveMod and LoadMods.
        private Mod Add(string folder)
        {
            using (var form = Show(New(), folder, null, 1, 3))
            {
                // 0 is the success result; a refusal returns another value, as
                // RefusesMissingFolderOrEmptyName shows.
                Assert.Equal(0, Call(form, "ConfirmMod"));
                Call(main, "SaveMod", form.CurrentMod, profile);
                Mods();
                return form.CurrentMod;
            }
        }

        [Fact]
        public void AddInstallsBacksUpTakesOverAndLists()
        {
            Add("Cool");
            Assert.Equal("modmodmodoriginal", Read(orig) + Read(fresh) + Read("shared.txt") + Read(bkp));
            Assert.Equal("keep.txt", Mods().Single(m => m.Id == other.Id).Files.Single().RelativePath);
            // Category 1 puts Cool in the single ini with 40 for priority index 3, while the multi
            // ini lists it under IgnoreMods.
            Assert.Contains("Cool = 40", Ini("single"));
            Assert.Matches(@"IgnoreMods\]\s+Cool", Ini("multi"));
            Assert.Equal("Single/High", Listed("Cool"));
        }

        [Fact]
        public void EditChangesNameGroupPriorityAndInis()
        {
            var mod = Add("Cool");
            using (var form = Show(new ModForm(Mods().Single(m => m.Id == mod.Id), profile, Mods()), null, "Cooler", 2, 1))
            {
                Assert.Equal(0, Call(form, "ConfirmMod"));
                Call(main, "SaveMod", form.CurrentMod, profile);
            }
            Mods();
            Assert.Equal("Multi/Low", Listed("Cooler"));
            // The ini key stays Cool even though the list now shows Cooler; category 2 moves the
            // entry from single to multi, and priority index 1 gives 20.
            Assert.Contains("Cool = 20", Ini("multi"));
            Assert.DoesNotContain("Cool =", Ini("single"));
        }

        [Fact]
        public void DeleteRestoresOriginalAndClears()
        {
            Call(main, "DeleteMod", Add("Cool"), profile);
            Assert.Equal("original", Read(orig));
            // Deleting removes the mod's added file and the whole .bkp folder, not just the backup
            // inside it.
            Assert.False(File.Exists(G(fresh)) || Directory.Exists(G(".bkp")));
            Assert.DoesNotContain("Cool", Ini("single") + Ini("multi"));
        }

        [Fact]
        public void DisableThenRestoreThroughRestorationMode()
        {
            var mod = Add("Cool");
            Get<ListView>(main, "listMods").CheckBoxes = true;
            Row("Cool").Checked = false;
            Call(main, "ApplyEditMode", profile);
            // Disabled files move to .Disabled/Cool_<id> in the game folder, keeping their
            // relative paths, and orig.dat gets its original contents back.
            string disabled = Path.Combine(G(".Disabled"), "Cool_" + mod.Id, fresh);
            Assert.True(File.Exists(disabled));
            Assert.Equal("original", Read(orig));

            // As ApplyEditMode does: flagged enabled, ExistingMods holding the mod itself.
            var restored = Mods().Single(m => m.Id == mod.Id);
            restored.IsEnabled = true;
            using (var form = Show(new ModForm { IsRestorationMode = true, ExistingMods = Mods(), CurrentMod = restored }))
                Assert.Equal(0, Call(form, "ConfirmMod"));
            // Although ExistingMods holds the mod itself, new.txt is not marked as a conflict.
            Assert.Equal(FileConflictType.None, restored.Files.Single(f => f.RelativePath == fresh).ConflictType);
            Assert.Equal("modmodoriginal", Read(fresh) + Read(orig) + Read(bkp));
            Assert.False(File.Exists(disabled));
            Assert.Contains("Cool = 40", Ini("single"));
        }

        [Fact]
        public void RefusesMissingFolderOrEmptyName()
        {
            using (var form = Show(New(), "none", "X"))
            {
                // The same form is shown again for the second refusal, this time with an existing
                // folder but a blank name; each refusal has its own nonzero result.
                Assert.Equal(34, Call(form, "ConfirmMod"));
                Assert.Equal(23, Call(Show(form, "Cool", " "), "ConfirmMod"));
            }
            Assert.False(File.Exists(G(fresh)));
        }

        [Fact]
        public void UntickedConflictsAreLeftOutButFreeFilesStay()
        {
            using (var form = Show(New(), "Cool"))
            {
                var items = Get<ListView>(form, "listFiles").Items.Cast<ListViewItem>().ToList();
                // Every row is unticked, yet the row for the conflict-free new.txt stays checked
                // while the other rows stay unchecked.
                items.ForEach(i => i.Checked = false);
                Assert.Equal(fresh, items.Single(i => i.Checked).Text);
                Assert.Equal(0, Call(form, "ConfirmMod"));
                Assert.Equal(fresh, form.CurrentMod.Files.Single().RelativePath);
            }
            Assert.Equal("originalother", Read(orig) + Read("shared.txt"));
            Assert.Equal(2, Mods().Single(m => m.Id == other.Id).Files.Count);
        }

        [Fact]
        public void SecondBackupGetsTimestampedName()
        {
            Add("Cool");
            Write(Path.Combine(Root, "Second", orig), "second");
            Assert.Equal(FileConflictType.Both, Add("Second").Files.Single().ConflictType);
            Assert.Equal("secondoriginal", Read(orig) + Read(bkp));
            // The backup at bkp keeps the game's copy; Cool's displaced copy goes beside it, named
            // orig_ plus seventeen digits and keeping the .dat extension.
            var stamped = Assert.Single(Directory.GetFiles(G(Path.Combine(".bkp", "data")), "orig_*.dat"));
            Assert.Matches(@"orig_\d{17}\.dat$", stamped);
            Assert.Equal("mod", File.ReadAllText(stamped));
        }
    }
}
