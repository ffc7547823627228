using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Newtonsoft.Json;
using Xunit;

namespace VelveLia.Tests
{
    public class MainWindowTests : TestBase
    {
        /// <summary>
        /// The form is shown because Form.Load runs only on the first Show, and the restore checks
        /// depend on it.
        /// </summary>
        private Form1 Open()
        {
            var form = new Form1();
            form.Show();
            return form;
        }

        private GameProfile SaveProfile(Form1 form, string name)
        {
            var profile = new GameProfile { Name = name, Path = Path.Combine(Root, name) };
            Call(form, "SaveProfile", profile);
            return profile;
        }

        private void SaveMod(Form1 form, GameProfile profile, string name, string priority, string category = "Global Mod")
        {
            Call(form, "SaveMod", new Mod { Name = name, Priority = priority, Category = category }, profile);
        }

        [Fact]
        public void StartShowsTextsTitleAndRestoresTheLastProfile()
        {
            var form = Open();
            var profile = SaveProfile(form, "Game A");
            Call(form, "LoadProfiles", (Guid?)profile.Id);
            Get<ComboBox>(form, "cbAfterStart").SelectedIndex = 1;
            // The choices are written on close, so the second instance below has to read them back
            // from disk.
            form.Close();

            form = Open();
            Assert.Equal("Minimize", Get<ComboBox>(form, "cbAfterStart").SelectedItem);
            Assert.Equal("Play", Get<CustomButton>(form, "btnStartGame").ButtonText);
            Assert.Equal("Multiplayer", Get<Label>(form, "label1").Text);
            // Only the prefix is pinned, because the title goes on past "VelveLia ".
            Assert.StartsWith("|\u00A0\u00A0\u00A0\u00A0VelveLia ", Get<WindowBar>(form, "windowBar1").Title);
            Assert.Equal("Game A", Get<ComboBox>(form, "cbProfiles").Text);
            Assert.Equal(profile.Id, Get<GameProfile>(form, "CurrentProfile").Id);
            Assert.True(Get<CustomButton>(form, "btnStartGame").Enabled);
            form.Close();
        }

        [Fact]
        public void LanguageSwitchReloadsEveryTextAndIsKept()
        {
            var form = Open();
            var profile = SaveProfile(form, "Game A");
            SaveMod(form, profile, "Mod", "high");
            Call(form, "LoadProfiles", (Guid?)profile.Id);

            Get<ComboBox>(form, "cbAfterStart").SelectedIndex = 2;
            // Setting Language alone must relabel what is already on screen, down to the mod's
            // group header and its priority cell.
            form.Language = "ptbr";
            var list = Get<ListView>(form, "listMods");
            Assert.Equal("Jogar", Get<CustomButton>(form, "btnStartGame").ButtonText);
            Assert.Equal("Fechar", Get<ComboBox>(form, "cbAfterStart").SelectedItem);
            Assert.Equal("Mods globais", list.Items[0].Group.Header);
            Assert.Equal("Alta", list.Items[0].SubItems[1].Text);
            form.Close();

            // The language is stored on close under the element Linguagem.
            var saved = XDocument.Load(Path.Combine(AppData, "Data", "user.xml")).Root;
            Assert.Equal("ptbr", saved.Element("Linguagem").Value);
            form = Open();
            Assert.Equal("Após abrir:", Get<Label>(form, "label3").Text);
            form.Close();
        }

        [Fact]
        public void HeaderClickSortsAndReversesAndColumnsRefit()
        {
            var form = Open();
            var profile = SaveProfile(form, "Game A");
            SaveMod(form, profile, "b", "low");
            SaveMod(form, profile, "a", "max");
            SaveMod(form, profile, "c", "normal");
            Call(form, "LoadProfiles", (Guid?)profile.Id);
            var list = Get<ListView>(form, "listMods");
            // Joins the texts of column c in display order, e.g. "a,b,c".
            Func<int, string> column = c => string.Join(",", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[c].Text));

            // A first click on a column sorts it ascending, and a second click on the same column
            // reverses it.
            Call(list, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal("a,b,c", column(0));
            Call(list, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal("c,b,a", column(0));
            // A new column starts ascending again and compares shown text, not rank, so Max falls
            // between Low and Normal.
            Call(list, "OnColumnClick", new ColumnClickEventArgs(1));
            Assert.Equal("Low,Max,Normal", column(1));

            // Changing any width makes column 0 refit to the client width less 118, whatever was
            // set.
            list.Columns[0].Width = 10;
            Assert.Equal(list.ClientSize.Width - 118, list.Columns[0].Width);
            form.Close();
        }

        [Fact]
        public void ProfileWithoutModsShowsAnEmptyList()
        {
            var form = Open();
            var withMods = SaveProfile(form, "A");
            var empty = SaveProfile(form, "B");
            SaveMod(form, withMods, "Mod", "normal");
            Call(form, "LoadProfiles", (Guid?)withMods.Id);
            var list = Get<ListView>(form, "listMods");
            Assert.Single(list.Items);

            // Picking B must both empty the list and move CurrentProfile to B.
            Get<ComboBox>(form, "cbProfiles").SelectedItem = "B";
            Assert.Empty(list.Items);
            Assert.Equal(empty.Id, Get<GameProfile>(form, "CurrentProfile").Id);
            form.Close();
        }
    }
}
