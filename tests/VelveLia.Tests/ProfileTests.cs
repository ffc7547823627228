/*
 * Exercises adding, editing, removing and launching profiles, and the multiplayer toggle, through
 * the main window and ProfileForm, using real folders under the test root. Executables are small
 * shell scripts marked runnable, and their side effects, a marker file or a captured argument, are
 * read back with WaitFor because they run as separate processes. Add follows the add button: it
 * confirms the dialog, saves the profile and reloads the list with its id so it becomes the
 * selected one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using VelveLia.IGameManager.Profile;
using Xunit;

namespace VelveLia.Tests
{
    public class ProfileTests : TestBase
    {
        private Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        // A shell script with its run bit, like the stand-ins in stubs/.
        private string Script(string path, string body)
        {
            // The shebang line lets the script run when started as game.exe or explorer.exe; chmod
            // is waited on so the run bit is set before anything starts the file.
            Write(path, "#!/bin/sh\n" + body + "\n");
            Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
            return path;
        }

        private static string WaitFor(string file)
        {
            // Polls up to 100 times at 50 ms, about five seconds, for the file to appear, then
            // sleeps once more so the writer can finish; if the file never appears, ReadAllText
            // throws and the test fails.
            for (int i = 0; i < 100 && !File.Exists(file); i++) Thread.Sleep(50);
            Thread.Sleep(50);
            return File.ReadAllText(file).Trim();
        }

        // Fills the dialog and presses OK as btnAddProfile/btnEditProfile do after ShowDialog.
        private int Confirm(ProfileForm dialog, string name, string folder, string exe, string multi = "")
        {
            Get<TextBox>(dialog, "txtName").Text = name;
            Get<TextBox>(dialog, "txtFolder").Text = folder;
            Get<TextBox>(dialog, "txtExe").Text = exe;
            Get<TextBox>(dialog, "txtMulti").Text = multi;
            return (int)Call(dialog, "ConfirmProfile");
        }

        private GameProfile Add(Form1 form, string name, string exeBody = "", string multi = "")
        {
            string game = Path.Combine(Root, "game");
            // data/a.txt and game.exe are the only files in the game folder at confirm time, which
            // is why they make up the saved OriginalFiles.
            Write(Path.Combine(game, "data", "a.txt"));
            var dialog = new ProfileForm();
            Assert.Equal(0, Confirm(dialog, name, game, Script(Path.Combine(game, "game.exe"), exeBody), multi));
            Call(form, "SaveProfile", dialog.Profile);
            Call(form, "LoadProfiles", (Guid?)dialog.Profile.Id);
            return dialog.Profile;
        }

        [Fact]
        public void AddSavesTheProfileWithItsOriginalFilesAndSelectsIt()
        {
            var form = Open();
            var profile = Add(form, "Game A");

            var saved = JsonConvert.DeserializeObject<GameProfile>(File.ReadAllText(Path.Combine(AppData, "Profiles", profile.Id + ".profile")));
            Assert.Equal(new[] { Path.Combine("data", "a.txt"), "game.exe" }, saved.OriginalFiles.OrderBy(f => f));
            Assert.Equal("Game A", Get<ComboBox>(form, "cbProfiles").Text);
            Assert.Equal(profile.Id, Get<GameProfile>(form, "CurrentProfile").Id);
            // Without a multiplayer executable there is no toggle to show.
            Assert.False(Get<CheckBox>(form, "toggleMulti").Visible);
            form.Close();
        }

        [Fact]
        public void EditKeepsIdAndOriginalFilesUnlessTheFolderChanges()
        {
            var form = Open();
            var profile = Add(form, "Game A");
            // A file written after the profile exists does not join OriginalFiles when an edit
            // keeps the folder; the count stays at 2.
            Write(Path.Combine(profile.Path, "mod.txt"));

            var dialog = new ProfileForm(profile);
            Assert.Equal(0, Confirm(dialog, "Game B", profile.Path, profile.ExePath));
            Assert.Equal(profile.Id, dialog.Profile.Id);
            Assert.Equal(2, dialog.Profile.OriginalFiles.Count);
            Call(form, "SaveProfile", dialog.Profile);
            Call(form, "LoadProfiles", (Guid?)dialog.Profile.Id);
            Assert.Equal("Game B", Get<ComboBox>(form, "cbProfiles").Text);

            string other = Path.Combine(Root, "other");
            Write(Path.Combine(other, "b.txt"));
            dialog = new ProfileForm(dialog.Profile);
            Assert.Equal(0, Confirm(dialog, "Game B", other, profile.ExePath));
            // Pointing the profile at another folder rebuilds the list from that folder alone;
            // game.exe is left out because the executable still lies in the old one.
            Assert.Equal(new[] { "b.txt" }, dialog.Profile.OriginalFiles);
            form.Close();
        }

        [Fact]
        public void ConfirmRefusesEmptyNameMissingFolderAndMissingExe()
        {
            string game = Path.Combine(Root, "game");
            Directory.CreateDirectory(game);
            var dialog = new ProfileForm();
            // Each bad input gets its own nonzero result; the last case has an existing folder but
            // a missing executable, and Profile stays null after every refusal.
            Assert.Equal(23, Confirm(dialog, "  ", game, ""));
            Assert.Equal(91, Confirm(dialog, "A", Path.Combine(Root, "none"), ""));
            Assert.Equal(42, Confirm(dialog, "A", game, Path.Combine(game, "game.exe")));
            Assert.Null(dialog.Profile);
        }

        [Fact]
        public void RemoveDeletesTheProfileFileAndItsModsFolder()
        {
            var form = Open();
            var profile = Add(form, "Game A");
            // Write returns the file path, so its directory is the per-profile mods folder under
            // Profiles/<id>.
            string mods = Path.GetDirectoryName(Write(Path.Combine(AppData, "Profiles", profile.Id.ToString(), "m.mod")));

            Call(form, "RemoveProfile", profile);
            Assert.False(File.Exists(Path.Combine(AppData, "Profiles", profile.Id + ".profile")));
            Assert.False(Directory.Exists(mods));
            Assert.Empty(Get<ComboBox>(form, "cbProfiles").Items);
            form.Close();
        }

        [Fact]
        public void OpenFolderStartsExplorerWithTheFolder()
        {
            string bin = Path.Combine(Root, "bin"), output = Path.Combine(Root, "explorer.txt");
            // A fake explorer.exe on PATH records its first argument, so the test sees exactly
            // what the program passed when opening the folder.
            Script(Path.Combine(bin, "explorer.exe"), "echo \"$1\" > \"" + output + "\"");
            string path = Environment.GetEnvironmentVariable("PATH");
            // The colon separator is the Unix PATH form; PATH is restored in finally because the
            // variable is process-wide and tests run one at a time.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                var form = Open();
                var profile = Add(form, "Game A");
                Call(form, "btnOpenFolder_MouseDown", null, null);
                Assert.Equal(profile.Path, WaitFor(output));
                form.Close();
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void PlayRunsTheGameThenMinimizesToTrayOrCloses()
        {
            string marker = Path.Combine(Root, "started.txt");
            var form = Open();
            Add(form, "Game A", "pwd > \"" + marker + "\"");
            // Index 1 of the after-start choice hides the window once the game starts; index 2,
            // used below, closes and disposes it.
            Get<ComboBox>(form, "cbAfterStart").SelectedIndex = 1;

            Call(form, "btnStartGame_MouseDown", null, null);
            // The script writes its working directory, so this checks that the game is started in
            // its own folder.
            Assert.Equal(Path.Combine(Root, "game"), WaitFor(marker));
            Assert.False(form.Visible);

            // Tray menu: Show brings the window back; with Close chosen, Play ends the program.
            Get<NotifyIcon>(form, "trayIcon").ContextMenuStrip.Items[0].PerformClick();
            Assert.True(form.Visible);
            Get<ComboBox>(form, "cbAfterStart").SelectedIndex = 2;
            Call(form, "btnStartGame_MouseDown", null, null);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void ToggleWritesMultiOrSingleIntoModloaderIni()
        {
            var form = Open();
            // A multiplayer executable makes the toggle visible; checking it writes a Profile line
            // to modloader/modloader.ini in the game folder.
            var profile = Add(form, "Game A", "", Script(Path.Combine(Root, "game", "multi.exe"), ""));
            string ini = Path.Combine(profile.Path, "modloader", "modloader.ini");
            Assert.True(Get<CheckBox>(form, "toggleMulti").Visible);

            Get<CheckBox>(form, "toggleMulti").Checked = true;
            Assert.Contains("Profile = multi", File.ReadAllLines(ini));
            Get<CheckBox>(form, "toggleMulti").Checked = false;
            Assert.Contains("Profile = single", File.ReadAllLines(ini));
            form.Close();
        }

        [Fact]
        public void SavingAProfileWithoutMultiplayerSwitchesTheToggleOffSoPlayRunsTheGame()
        {
            string marker = Path.Combine(Root, "started.txt");
            var form = Open();
            var profile = Add(form, "Game A", "pwd > \"" + marker + "\"", Script(Path.Combine(Root, "game", "multi.exe"), ""));
            Get<CheckBox>(form, "toggleMulti").Checked = true;

            var dialog = new ProfileForm(profile);
            // Confirm's multi argument defaults to empty, so this edit takes the multiplayer
            // executable out of the profile.
            Assert.Equal(0, Confirm(dialog, "Game A", profile.Path, profile.ExePath));
            Call(form, "SaveProfile", dialog.Profile);
            Call(form, "LoadProfiles", (Guid?)dialog.Profile.Id);
            // Reloading the saved profile unchecks the toggle and writes single back to the ini,
            // so Play starts game.exe, whose marker is awaited below.
            Assert.False(Get<CheckBox>(form, "toggleMulti").Checked);
            Assert.Contains("Profile = single", File.ReadAllLines(Path.Combine(profile.Path, "modloader", "modloader.ini")));

            Call(form, "btnStartGame_MouseDown", null, null);
            Assert.Equal(profile.Path, WaitFor(marker));
            form.Close();
        }
    }
}
