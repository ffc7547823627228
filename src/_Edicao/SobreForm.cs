using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Forms;

namespace VelveLia._Edicao
{
    /// <summary>
    /// Diálogo "Sobre": nome do programa, versão do arquivo e empresa, lidos do Form1 aberto.
    /// Form1 creates this form in a field initializer, before it exists itself, so the values are
    /// read in UpdateUserSettings, which Form1 calls right before ShowDialog.
    /// </summary>
    public partial class SobreForm : MetroForm
    {
        private LanguageManager langManager = new LanguageManager(AppDomain.CurrentDomain.BaseDirectory);
        private MetroStyleManager mStyleManager = new MetroStyleManager();
        private MetroThemeStyle metroTheme;
        private MetroColorStyle metroStyle;
        private bool _isDarkMode;

        public bool DarkMode
        {
            get { return _isDarkMode; }
            // Every assignment, even of the same value, reapplies the whole theme from the current
            // metroTheme and metroStyle fields.
            set
            {
                _isDarkMode = value;
                UpdateTheme();
            }
        }

        public SobreForm()
        {
            InitializeComponent();
            mStyleManager.Owner = this;
            this.StyleManager = mStyleManager;
        }

        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language)
        {
            // The language has to be loaded before the indexer is read, since the title, the
            // button text and the version prefix all come from it.
            langManager.LoadLanguage(language);
            this.Text = langManager[3];
            windowBar1.Title = langManager[3];
            btnClose.ButtonText = langManager[52];

            // With no Form1 open, the three labels keep their designer text.
            Form1 main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
            if (main != null)
            {
                lblNome.Text = main.NomeDoProjeto;
                lblVersao.Text = langManager[45] + " " + main.VersaoDoArquivo;
                lblEmpresa.Text = main.NomeDaEmpresa;
            }

            metroTheme = theme;
            metroStyle = style;
            // The DarkMode setter runs UpdateTheme, so metroTheme and metroStyle must be set
            // before this line.
            DarkMode = theme == MetroThemeStyle.Dark;
        }

        private void UpdateTheme()
        {
            Color back = _isDarkMode ? Color.FromArgb(27, 27, 27) : Color.FromArgb(255, 255, 255);
            Color fore = _isDarkMode ? Color.FromArgb(190, 190, 190) : Color.FromArgb(17, 17, 17);
            // The accent follows only the color style, while back and fore follow the dark flag.
            Color accent = Form1.MetroColorStyleToColor(metroStyle);

            mStyleManager.Theme = metroTheme;
            mStyleManager.Style = metroStyle;
            mStyleManager.Update();
            this.BackColor = back;
            this.ForeColor = fore;

            windowBar1.DarkMode = _isDarkMode;
            windowBar1.MetroTheme = metroTheme;
            windowBar1.MetroStyle = metroStyle;

            lblNome.ForeColor = accent;
            lblVersao.ForeColor = fore;
            lblEmpresa.ForeColor = fore;

            btnClose.ApplyTheme(fore, back, accent);
            Invalidate();
        }

        /// <summary>
        /// Closes on mouse press rather than on click.
        /// </summary>
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            this.Close();
        }
    }
}
