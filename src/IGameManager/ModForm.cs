using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelveLia._Edicao;

namespace VelveLia.IGameManager
{
    /// <summary>
    /// Adds a mod (its folder mirrors the game folder), edits its name, category and priority, or
    /// puts a disabled mod back (restoration). OK installs the files, backing up the game files
    /// they replace under .bkp, and writes the mod loader's INIs.
    /// </summary>
    public partial class ModForm : MetroForm
    {
        string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Welrizo Lab", "VelveLia");
        private LanguageManager langManager = new LanguageManager(AppDomain.CurrentDomain.BaseDirectory);
        private MetroStyleManager mStyleManager = new MetroStyleManager();

        // Valores gravados no .mod, na mesma ordem dos itens dos combos (textos 55-57 e 71-75)
        private static readonly string[] CategoryKeys = { "Global Mod", "Singleplayer Mod", "Multiplayer Mod" };
        private static readonly string[] PriorityKeys = { "normal", "low", "medium", "high", "max" };

        // Arquivos mostrados na lista; só os marcados vão para o mod no OK
        private List<ModFile> modFiles = new List<ModFile>();
        private string loadedFolder;
        private string folderName;

        public bool IsNewMod { get; set; } = true;
        public bool IsRestorationMode { get; set; }
        public GameProfile CurrentProfile { get; set; }
        public List<Mod> ExistingMods { get; set; } = new List<Mod>();
        public Mod CurrentMod { get; set; }

        public ModForm()
        {
            InitializeComponent();
            mStyleManager.Owner = this;
            this.StyleManager = mStyleManager;
        }

        public ModForm(Mod mod, GameProfile profile, List<Mod> existingMods) : this()
        {
            CurrentMod = mod;
            CurrentProfile = profile;
            ExistingMods = existingMods;
            IsNewMod = false;
        }

        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language)
        {
            langManager.LoadLanguage(language);

            bool dark = theme == MetroThemeStyle.Dark;
            Color back = dark ? Color.FromArgb(27, 27, 27) : Color.FromArgb(255, 255, 255);
            Color fore = dark ? Color.FromArgb(190, 190, 190) : Color.FromArgb(17, 17, 17);
            Color boxBack = dark ? Color.FromArgb(27, 27, 27) : Color.FromArgb(195, 195, 195);
            Color accent = Form1.MetroColorStyleToColor(style);

            mStyleManager.Theme = theme;
            mStyleManager.Style = style;
            mStyleManager.Update();
            BackColor = back;

            Text = langManager[24];
            windowBar1.Title = langManager[24];
            windowBar1.DarkMode = dark;
            windowBar1.MetroTheme = theme;
            windowBar1.MetroStyle = style;

            lblName.Text = langManager[17];
            lblModFolder.Text = langManager[25];
            lblCategory.Text = langManager[26];
            lblPriority.Text = langManager[27];
            lblHint.Text = langManager[36];
            foreach (var label in new[] { lblName, lblModFolder, lblCategory, lblPriority, lblHint })
                label.ForeColor = fore;

            foreach (Control box in new Control[] { txtName, txtModFolder, cbCategory, cbPriority })
            {
                box.BackColor = boxBack;
                box.ForeColor = fore;
            }
            FillCombo(cbCategory, 55, CategoryKeys.Length);
            FillCombo(cbPriority, 71, PriorityKeys.Length);

            colFile.Text = langManager[28];
            colConflict.Text = langManager[29];
            listFiles.BackColor = back;
            listFiles.ForeColor = fore;
            FillFileList();

            btnOK.ButtonText = langManager[21];
            btnCancel.ButtonText = langManager[22];
            foreach (var button in new[] { btnBrowse, btnOK, btnCancel })
                button.ApplyTheme(fore, back, accent);
        }

        // Recarrega os textos do combo mantendo o item escolhido
        private void FillCombo(ComboBox combo, int firstText, int count)
        {
            int index = combo.SelectedIndex;
            combo.Items.Clear();
            for (int i = 0; i < count; i++)
                combo.Items.Add(langManager[firstText + i]);
            combo.SelectedIndex = index >= 0 ? index : 0;
        }

        /// <summary>
        /// Edit and restoration show the given mod; its folder can't change. A new mod starts
        /// empty and gets everything from the folder picked.
        /// </summary>
        private void ModForm_Load(object sender, EventArgs e)
        {
            if (CurrentMod == null)
                return;

            txtName.Text = CurrentMod.Name;
            cbCategory.SelectedIndex = Math.Max(0, Array.IndexOf(CategoryKeys, CurrentMod.Category));
            cbPriority.SelectedIndex = Array.IndexOf(PriorityKeys, ModProfileIniHelper.NormalizePriorityToKey(CurrentMod.Priority));
            txtModFolder.Text = CurrentMod.Path;
            txtModFolder.ReadOnly = true;
            btnBrowse.Enabled = false;

            // Restoration works the conflicts out again, on copies, so Cancel leaves the mod as
            // it was.
            if (IsRestorationMode)
                modFiles = CurrentMod.Files.Select(f => NewModFile(f.RelativePath, f.FullPath)).ToList();
            else
                modFiles = CurrentMod.Files;
            FillFileList();
        }

        private void txtModFolder_Leave(object sender, EventArgs e)
        {
            LoadModFiles();
        }

        private void btnBrowse_MouseDown(object sender, MouseEventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = txtModFolder.Text;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtModFolder.Text = dialog.SelectedPath;
                    LoadModFiles();
                }
            }
        }

        /// <summary>
        /// New mod only: every file under the folder becomes a ModFile whose RelativePath is its
        /// place in the game folder. The name follows the folder's name until the user types
        /// another. Runs again only when the folder text changed.
        /// </summary>
        private void LoadModFiles()
        {
            string folder = txtModFolder.Text.Trim();
            if (!IsNewMod || IsRestorationMode || folder == loadedFolder)
                return;

            loadedFolder = folder;
            modFiles = new List<ModFile>();
            if (Directory.Exists(folder))
            {
                foreach (var file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                    modFiles.Add(NewModFile(Form1.GetRelativePath(folder, file), file));

                if (string.IsNullOrWhiteSpace(txtName.Text) || txtName.Text == folderName)
                {
                    folderName = Path.GetFileName(folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar));
                    txtName.Text = folderName;
                }
            }
            FillFileList();
        }

        /// <summary>
        /// OriginalGame when the game shipped the file, OtherMod when another mod holds it (the
        /// mod itself is skipped by Id), Both when both. Ticked to start.
        /// </summary>
        private ModFile NewModFile(string relativePath, string fullPath)
        {
            Guid ownId = CurrentMod?.Id ?? Guid.Empty;
            bool original = CurrentProfile.OriginalFiles.Any(o => string.Equals(o, relativePath, StringComparison.OrdinalIgnoreCase));
            bool otherMod = ExistingMods.Any(m => m.Id != ownId && m.Files.Any(f => string.Equals(f.RelativePath, relativePath, StringComparison.OrdinalIgnoreCase)));

            var conflict = FileConflictType.None;
            if (original && otherMod) conflict = FileConflictType.Both;
            else if (original) conflict = FileConflictType.OriginalGame;
            else if (otherMod) conflict = FileConflictType.OtherMod;

            return new ModFile { RelativePath = relativePath, FullPath = fullPath, ConflictType = conflict, Selected = true };
        }

        private void FillFileList()
        {
            listFiles.Items.Clear();
            foreach (var mf in modFiles)
            {
                // Textos 30-33 seguem a ordem de FileConflictType
                var item = new ListViewItem(mf.RelativePath) { Tag = mf, Checked = mf.Selected };
                item.SubItems.Add(langManager[30 + (int)mf.ConflictType]);
                listFiles.Items.Add(item);
            }
        }

        /// <summary>
        /// Only a conflicting file of a mod being installed can be unticked; the rest are ticked
        /// again at once.
        /// </summary>
        private void listFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var mf = (ModFile)e.Item.Tag;
            if (!IsNewMod || mf.ConflictType == FileConflictType.None)
                e.Item.Checked = true;
            else
                mf.Selected = e.Item.Checked;
        }

        private void btnOK_MouseDown(object sender, MouseEventArgs e)
        {
            int refusal;
            try
            {
                refusal = ConfirmMod();
            }
            catch (Exception ex)
            {
                MessageBox.Show(langManager[35] + " " + ex.Message, langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (refusal != 0)
            {
                MessageBox.Show(langManager[refusal], langManager[10], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_MouseDown(object sender, MouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Returns 0 when the mod was applied, or the text number of the refusal: 34 (no existing
        /// folder for a new mod), 23 (empty name). A new or restored mod is installed here; the
        /// INIs are written before Form1 saves the .mod, because the helper reads the saved copy
        /// to clear the old entries.
        /// </summary>
        private int ConfirmMod()
        {
            if (IsNewMod && !IsRestorationMode)
            {
                LoadModFiles();
                if (!Directory.Exists(loadedFolder))
                    return 34;
            }
            if (string.IsNullOrWhiteSpace(txtName.Text))
                return 23;

            if (CurrentMod == null)
                CurrentMod = new Mod();

            if (IsNewMod)
            {
                // Arquivos em conflito desmarcados ficam de fora do mod
                var files = modFiles.Where(f => f.Selected).ToList();
                InstallFiles(files);
                if (!IsRestorationMode)
                    CurrentMod.Path = loadedFolder;
                CurrentMod.Files = files;
            }

            CurrentMod.Name = txtName.Text.Trim();
            CurrentMod.Category = CategoryKeys[cbCategory.SelectedIndex];
            CurrentMod.Priority = PriorityKeys[cbPriority.SelectedIndex];

            // Restoration leaves this step to Form1
            if (IsNewMod && !IsRestorationMode)
                ModUtils.ProcessOtherModConflicts(CurrentMod, CurrentProfile, ExistingMods, appData);
            // A disabled mod being edited has no INI entries to write
            if (CurrentMod.IsEnabled)
                ModProfileIniHelper.UpdateModloaderProfilesForMod(CurrentMod, CurrentProfile, appData);
            return 0;
        }

        /// <summary>
        /// Copies (restoration: moves back from .Disabled) each file to its place in the game
        /// folder. A game file replaced under an OriginalGame or Both conflict is first moved to
        /// .bkp\RelativePath, or to .bkp\dir\name_timestamp.ext when that backup exists already.
        /// </summary>
        private void InstallFiles(List<ModFile> files)
        {
            foreach (var mf in files)
            {
                string dest = Path.Combine(CurrentProfile.Path, mf.RelativePath);
                Directory.CreateDirectory(Path.GetDirectoryName(dest));

                if ((mf.ConflictType == FileConflictType.OriginalGame || mf.ConflictType == FileConflictType.Both) && File.Exists(dest))
                {
                    string backup = Path.Combine(CurrentProfile.Path, ".bkp", mf.RelativePath);
                    if (File.Exists(backup))
                    {
                        backup = Path.Combine(Path.GetDirectoryName(backup),
                            Path.GetFileNameWithoutExtension(backup) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + Path.GetExtension(backup));
                    }
                    Directory.CreateDirectory(Path.GetDirectoryName(backup));
                    File.Move(dest, backup);
                }

                if (IsRestorationMode)
                {
                    if (File.Exists(dest)) File.Delete(dest);
                    File.Move(mf.FullPath, dest);
                }
                else
                {
                    File.Copy(mf.FullPath, dest, true);
                }
            }
        }
    }
}
