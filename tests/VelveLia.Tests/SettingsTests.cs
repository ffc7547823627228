/*
 * Checks that the Settings and About dialogs owned by the main window take effect at once and that
 * theme and style survive a restart. The main window's own configs and sobre fields are used, so
 * changes made in them reach it directly. The last test counts events from the two combos on a
 * standalone ConfigsForm.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using MetroFramework;
using VelveLia._Edicao;
using Xunit;

namespace VelveLia.Tests
{
    public class SettingsTests : TestBase
    {
        private static Color Dark => Color.FromArgb(27, 27, 27);

        // Job 12: Settings (Options > Settings) changes the main window at once and is kept at close.
        [Fact]
        public void SettingsChoicesApplyAtOnceAndComeBackAfterRestart()
        {
            var form = new Form1();
            form.Show();
            var configs = Get<ConfigsForm>(form, "configs");
            // The dialog is first filled with the main window's current values, which start at the
            // Light theme.
            configs.UpdateUserSettings(form.MetroTheme, form.MetroStyle, form.Language);
            Assert.Equal(MetroThemeStyle.Light, form.MetroTheme);

            Get<ComboBox>(configs, "cbTheme").SelectedIndex = 1; // Dark
            Assert.True(form.DarkMode);
            Assert.Equal(MetroThemeStyle.Dark, form.MetroTheme);
            Assert.Equal(Dark, Get<ListView>(form, "listMods").BackColor);
            Assert.Equal(Dark, configs.BackColor); // the dialog follows too

            Get<ComboBox>(configs, "cbStyle").SelectedItem = "Red";
            Assert.Equal(MetroColorStyle.Red, form.MetroStyle);
            // Choosing Red also recolours the start button's highlight to Color.Red.
            Assert.Equal(Color.Red, Get<CustomButton>(form, "btnStartGame").ButtonHighlightForeColor);

            form.Close();
            // Closing the main window writes the choices to Data/user.xml under AppData, as the
            // UltimoTema and UltimoEstilo elements.
            var settings = XDocument.Load(Path.Combine(AppData, "Data", "user.xml")).Root;
            Assert.Equal("Dark", settings.Element("UltimoTema").Value);
            Assert.Equal("Red", settings.Element("UltimoEstilo").Value);

            // A second main window in the same test reads the same AppData, since XDG_CONFIG_HOME
            // still points at this test's folder.
            var again = new Form1();
            again.Show();
            Assert.Equal(MetroThemeStyle.Dark, again.MetroTheme);
            Assert.Equal(MetroColorStyle.Red, again.MetroStyle);
            Assert.True(again.DarkMode);
            again.Close();
        }

        // Job 13: About shows the open Form1's name, version and company, in the chosen language.
        [Fact]
        public void AboutShowsNameVersionAndCompanyOfTheMainWindow()
        {
            var form = new Form1();
            form.Show();
            var sobre = Get<SobreForm>(form, "sobre");
            // With ptbr the version label is prefixed Versão and the button reads Fechar; the Dark
            // theme gives the dialog the dark background.
            sobre.UpdateUserSettings(MetroThemeStyle.Dark, MetroColorStyle.Blue, "ptbr");

            Assert.Equal(form.NomeDoProjeto, Get<Label>(sobre, "lblNome").Text);
            Assert.Equal("Versão: " + form.VersaoDoArquivo, Get<Label>(sobre, "lblVersao").Text);
            Assert.Equal(form.NomeDaEmpresa, Get<Label>(sobre, "lblEmpresa").Text);
            Assert.Equal("Fechar", Get<CustomButton>(sobre, "btnClose").ButtonText);
            Assert.Equal(Dark, sobre.BackColor);
            form.Close();
        }

        // Refilling the combos on every opening must not look like a choice, even when the
        // shown values change; a real choice raises only its own event.
        [Fact]
        public void UpdateUserSettingsShowsCurrentValuesWithoutRaisingEvents()
        {
            var configs = new ConfigsForm();
            int themeEvents = 0, styleEvents = 0;
            configs.cbThemeChanged += (s, e) => themeEvents++;
            configs.cbStyleChanged += (s, e) => styleEvents++;

            configs.UpdateUserSettings(MetroThemeStyle.Light, MetroColorStyle.Green, "en");
            // The second call changes every value shown, theme, style and language, and still
            // raises neither event.
            configs.UpdateUserSettings(MetroThemeStyle.Dark, MetroColorStyle.Purple, "ptbr");
            Assert.Equal(0, themeEvents + styleEvents);
            Assert.Equal("Escuro", Get<ComboBox>(configs, "cbTheme").SelectedItem);
            Assert.Equal("Purple", Get<ComboBox>(configs, "cbStyle").SelectedItem);
            Assert.Equal(Dark, configs.BackColor);

            Get<ComboBox>(configs, "cbTheme").SelectedIndex = 0;
            // A user choice on the theme combo raises one theme event and leaves the style as
            // Purple.
            Assert.Equal((1, 0), (themeEvents, styleEvents));
            Assert.Equal(MetroThemeStyle.Light, configs.SelectedTheme);
            Assert.Equal(MetroColorStyle.Purple, configs.SelectedStyle);
            configs.Dispose();
        }
    }
}
