using MetroFramework;
using MetroFramework.Forms;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using VelveLia._Edicao;

namespace VelveLia.IGameManager.Profile
{
    /// <summary>
    /// Diálogo do perfil de jogo: nome, pasta do jogo, executável e executável multiplayer
    /// (opcional). After OK, Profile holds the values; an edited profile keeps its Id.
    /// </summary>
    public partial class ProfileForm : MetroForm
    {
        private LanguageManager langManager = new LanguageManager(AppDomain.CurrentDomain.BaseDirectory);

        public GameProfile Profile { get; private set; }

        public ProfileForm()
        {
            InitializeComponent();
        }

        public ProfileForm(GameProfile profile) : this()
        {
            Profile = profile;
            txtName.Text = profile.Name;
            txtFolder.Text = profile.Path;
            txtExe.Text = profile.ExePath;
            txtMulti.Text = profile.MultiPath;
        }

        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language)
        {
            langManager.LoadLanguage(language);

            // Textos
            Text = langManager[16];
            windowBar1.Title = langManager[16];
            lblName.Text = langManager[17];
            lblFolder.Text = langManager[18];
            lblExe.Text = langManager[19];
            lblMulti.Text = langManager[20];
            btnOK.ButtonText = langManager[21];
            btnCancel.ButtonText = langManager[22];

            // Cores do tema, as in Form1.UpdateTheme
            bool dark = theme == MetroThemeStyle.Dark;
            Color back = dark ? Color.FromArgb(27, 27, 27) : Color.FromArgb(255, 255, 255);
            Color fore = dark ? Color.FromArgb(190, 190, 190) : Color.FromArgb(17, 17, 17);
            Color accent = Form1.MetroColorStyleToColor(style);
            Color boxBack = dark ? Color.FromArgb(27, 27, 27) : Color.FromArgb(195, 195, 195);

            BackColor = back;
            ForeColor = fore;
            windowBar1.DarkMode = dark;
            windowBar1.MetroTheme = theme;
            windowBar1.MetroStyle = style;

            foreach (var label in new[] { lblName, lblFolder, lblExe, lblMulti })
                label.ForeColor = fore;
            foreach (var box in new[] { txtName, txtFolder, txtExe, txtMulti })
            {
                box.BackColor = boxBack;
                box.ForeColor = fore;
            }
            foreach (var button in new[] { btnBrowseFolder, btnBrowseExe, btnBrowseMulti, btnOK, btnCancel })
                button.ApplyTheme(fore, back, accent);
        }

        private void btnBrowseFolder_MouseDown(object sender, MouseEventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                dialog.Description = langManager[18];
                if (Directory.Exists(txtFolder.Text))
                    dialog.SelectedPath = txtFolder.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtFolder.Text = dialog.SelectedPath;
            }
        }

        private void btnBrowseExe_MouseDown(object sender, MouseEventArgs e)
        {
            BrowseExe(txtExe);
        }

        private void btnBrowseMulti_MouseDown(object sender, MouseEventArgs e)
        {
            BrowseExe(txtMulti);
        }

        // Escolhe um .exe, começando na pasta do jogo quando ela existe.
        private void BrowseExe(TextBox target)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = langManager[60] + "|*.exe";
                if (Directory.Exists(txtFolder.Text))
                    dialog.InitialDirectory = txtFolder.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    target.Text = dialog.FileName;
            }
        }

        private void btnOK_MouseDown(object sender, MouseEventArgs e)
        {
            int refusal = ConfirmProfile();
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
        /// Checks the fields and builds Profile. Returns 0 on success, or the text number of the
        /// refusal: 23 (no name), 91 (game folder missing), 42 (game executable missing).
        /// </summary>
        private int ConfirmProfile()
        {
            string name = txtName.Text.Trim();
            string folder = txtFolder.Text.Trim();
            string exe = txtExe.Text.Trim();

            if (name.Length == 0)
                return 23;
            if (folder.Length == 0 || !Directory.Exists(folder))
                return 91;
            if (exe.Length == 0 || !File.Exists(exe))
                return 42;

            var profile = new GameProfile
            {
                Name = name,
                Path = folder,
                ExePath = exe,
                MultiPath = txtMulti.Text.Trim()
            };

            // Editing keeps the Id, and the original files while the folder stays the same: the
            // folder now also holds installed mod files, which are not originals.
            if (Profile != null)
                profile.Id = Profile.Id;
            if (Profile != null && Profile.Path == folder)
            {
                profile.OriginalFiles = Profile.OriginalFiles;
            }
            else
            {
                string root = Path.GetFullPath(folder);
                profile.OriginalFiles = Directory.GetFiles(root, "*", SearchOption.AllDirectories)
                    .Select(file => Form1.GetRelativePath(root, file))
                    .ToList();
            }

            Profile = profile;
            return 0;
        }
    }
}
