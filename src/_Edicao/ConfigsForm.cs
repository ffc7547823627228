using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Forms;

namespace VelveLia._Edicao
{
    /// <summary>
    /// Diálogo de configurações: tema (claro/escuro) e estilo de cor. Each choice raises its event
    /// at once, so the owner applies it while the dialog is still open; the owner then sets
    /// MetroTheme, MetroStyle and DarkMode back here, which recolours the dialog.
    /// </summary>
    public partial class ConfigsForm : MetroForm
    {
        private LanguageManager langManager = new LanguageManager(AppDomain.CurrentDomain.BaseDirectory);
        private MetroStyleManager mStyleManager = new MetroStyleManager();
        private MetroThemeStyle _metroTheme;
        private MetroColorStyle _metroStyle;
        private bool _isDarkMode;
        // Enquanto true, as mudanças de seleção feitas pelo código não disparam os eventos.
        private bool loading;

        public event EventHandler cbThemeChanged;
        public event EventHandler cbStyleChanged;

        public MetroThemeStyle SelectedTheme { get; private set; }
        public MetroColorStyle SelectedStyle { get; private set; }

        public MetroThemeStyle MetroTheme
        {
            get { return _metroTheme; }
            set
            {
                _metroTheme = value;
                UpdateTheme();
            }
        }

        public MetroColorStyle MetroStyle
        {
            get { return _metroStyle; }
            set
            {
                _metroStyle = value;
                UpdateTheme();
            }
        }

        public bool DarkMode
        {
            get { return _isDarkMode; }
            set
            {
                _isDarkMode = value;
                UpdateTheme();
            }
        }

        public ConfigsForm()
        {
            InitializeComponent();
            mStyleManager.Owner = this;
            this.StyleManager = mStyleManager;
        }

        /// <summary>
        /// Loads the texts, fills both combos and shows the current theme and style without
        /// raising cbThemeChanged or cbStyleChanged.
        /// </summary>
        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language)
        {
            langManager.LoadLanguage(language);
            this.Text = langManager[2];
            windowBar1.Title = langManager[2];
            lblTheme.Text = langManager[37];
            lblStyle.Text = langManager[38];
            btnClose.ButtonText = langManager[52];

            loading = true;
            cbTheme.Items.Clear();
            cbTheme.Items.AddRange(new string[] { langManager[39], langManager[40] }); // Light, Dark (na ordem de MetroThemeStyle)
            cbTheme.SelectedIndex = (int)theme;
            cbStyle.Items.Clear();
            cbStyle.Items.AddRange(Enum.GetNames(typeof(MetroColorStyle)));
            cbStyle.SelectedItem = style.ToString();
            loading = false;

            SelectedTheme = theme;
            SelectedStyle = style;
            _metroTheme = theme;
            _metroStyle = style;
            DarkMode = theme == MetroThemeStyle.Dark;
        }

        private void UpdateTheme()
        {
            Color back = _isDarkMode ? Color.FromArgb(27, 27, 27) : Color.FromArgb(255, 255, 255);
            Color fore = _isDarkMode ? Color.FromArgb(190, 190, 190) : Color.FromArgb(17, 17, 17);
            Color boxBack = _isDarkMode ? Color.FromArgb(27, 27, 27) : Color.FromArgb(195, 195, 195);
            Color accent = Form1.MetroColorStyleToColor(_metroStyle);

            // O StyleManager pinta a borda com o estilo; o fundo segue as cores do Form1.
            mStyleManager.Theme = _metroTheme;
            mStyleManager.Style = _metroStyle;
            mStyleManager.Update();
            this.BackColor = back;
            this.ForeColor = fore;

            windowBar1.DarkMode = _isDarkMode;
            windowBar1.MetroTheme = _metroTheme;
            windowBar1.MetroStyle = _metroStyle;

            lblTheme.ForeColor = fore;
            lblStyle.ForeColor = fore;
            cbTheme.BackColor = boxBack;
            cbTheme.ForeColor = fore;
            cbStyle.BackColor = boxBack;
            cbStyle.ForeColor = fore;

            btnClose.ApplyTheme(fore, back, accent);
            Invalidate();
        }

        private void cbTheme_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading || cbTheme.SelectedIndex < 0) return;
            SelectedTheme = (MetroThemeStyle)cbTheme.SelectedIndex;
            cbThemeChanged?.Invoke(this, EventArgs.Empty);
        }

        private void cbStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loading || cbStyle.SelectedIndex < 0) return;
            SelectedStyle = (MetroColorStyle)Enum.Parse(typeof(MetroColorStyle), cbStyle.SelectedItem.ToString());
            cbStyleChanged?.Invoke(this, EventArgs.Empty);
        }

        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
        }
    }
}
