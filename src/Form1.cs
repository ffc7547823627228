/*
 * Drives the main window that keeps game profiles and their mods on disk and applies mod changes
 * to a game folder. Profiles are JSON .profile files read into cbProfiles and loadedProfiles in
 * matching order, and choosing one sets CurrentProfile and rebuilds listMods from the JSON .mod
 * files in Profiles/<profile Id>. The add, edit and delete handlers write or remove those files
 * through dialogs and then reload the view from disk rather than patching it. Edit mode shows
 * checkboxes; leaving it moves unticked mods' files into .Disabled with backups from .bkp put
 * back, and restores ticked ones through ModForm. Form1_Load fixes the start order (language,
 * profiles, user.xml settings, theme, title, tray icon), and FormClosing writes the settings back.
 */
using VelveLia.IGameManager;
using VelveLia._Edicao;
using VelveLia.IGameManager.Profile;
using MetroFramework;
using MetroFramework.Components;
using MetroFramework.Forms;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using VelveLia._Edicao.Controles_de_Usuario;

namespace VelveLia
{
    public partial class Form1 : MetroForm
    {
        /// <summary>
        /// Path.Combine with one argument returns it unchanged, so this is the executable's base
        /// folder; LanguageManager is built from it in InitializeEvents.
        /// </summary>
        string programFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory);
        /// <summary>
        /// Root for per-user data: Data/user.xml holds the settings, and Profiles holds both the
        /// profile files and one subfolder per profile for its mods.
        /// </summary>
        string appData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Welrizo Lab", "VelveLia");
        string profilesDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Welrizo Lab", "VelveLia", "Profiles");
        /// <summary>
        /// Read once when the form is built; LoadPreviousDocument adopts it only if the file still
        /// exists, and FormClosing writes caminhoArquivoAtual back to the same setting.
        /// </summary>
        string ultimoArquivo = VelveLia.Properties.Settings.Default.UltimoArquivo;
        

        /// <summary>
        /// Starts from the system setting, but UpdateTheme assigns DarkMode from the Metro theme,
        /// so after load the chosen Metro theme decides it.
        /// </summary>
        private bool _isDarkMode = DarkModeHelper.IsDarkModeEnabled();
        public event EventHandler DarkModeChanged;

        /// <summary>
        /// The setter does nothing when the value is unchanged; only a real change raises
        /// DarkModeChanged and repaints through UpdateTheme.
        /// </summary>
        public bool DarkMode
        {
            get { return _isDarkMode; }
            set
            {
                if (_isDarkMode != value)
                {
                    _isDarkMode = value;
                    OnDarkModeChanged();
                }
            }
        }

        /// <summary>
        /// UpdateTheme assigns DarkMode again, but by then the value already matches, so this call
        /// does not loop.
        /// </summary>
        protected virtual void OnDarkModeChanged()
        {
            DarkModeChanged?.Invoke(this, EventArgs.Empty);
            UpdateTheme();
        }

        /// <summary>
        /// Language in use until user.xml or the language menu sets another; assigning an equal
        /// value skips UpdateLanguage.
        /// </summary>
        private string _language = "en";
        public event EventHandler LanguageChanged;

        public string Language
        {
            get { return _language; }
            set
            {
                if (_language != value)
                {
                    _language = value;
                    OnLanguageChanged();
                }
            }
        }

        /// <summary>
        /// Raises the event first, then rebuilds every localized text, the mods list columns and
        /// the after-start choices.
        /// </summary>
        protected virtual void OnLanguageChanged()
        {
            LanguageChanged?.Invoke(this, EventArgs.Empty);
            UpdateLanguage();
        }


        /// <summary>
        /// Path shown in the title; set only by LoadPreviousDocument and persisted on closing, so
        /// it stays null when no earlier file exists.
        /// </summary>
        private string caminhoArquivoAtual;
        /// <summary>
        /// ultimoTema and ultimoEstilo hold raw text from user.xml until UpdateThisAppearence
        /// parses them; afterStart holds the visible text of the after-start choice, not its index.
        /// </summary>
        private string ultimoTema, ultimoEstilo, afterStart;
        private MetroFramework.Components.MetroStyleManager mStyleManager = new MetroFramework.Components.MetroStyleManager();
        /// <summary>
        /// Minimum window size, zero until UpdateThisAppearence sets it; the resize overrides read
        /// these.
        /// </summary>
        private int minWidth, minHeight;
        /// <summary>
        /// Shadow values the MetroTheme and MetroStyle setters compare against; the getters read
        /// the style manager instead, so a new value equal to the shadow is skipped even if the
        /// manager holds something else.
        /// </summary>
        private MetroFramework.MetroThemeStyle _metroTheme;
        private MetroFramework.MetroColorStyle _metroStyle;
        /// <summary>
        /// Palette recomputed by every UpdateTheme call from _isDarkMode and the Metro style;
        /// EditModeAppearence and ApplyButtomTheme read these fields, so they give the right colors
        /// only after UpdateTheme has run.
        /// </summary>
        private Color HeaderBackColor, ThemeBackColor, ThemeForeColor, StyleForeColor, ThemeDarkColor, ThemeBackColorHighlight, ThemeLightColor, ThemeBasicColor;
        private Font ThemeFont, ThemeFontBold;
        /// <summary>
        /// Created in InitializeTrayIcon at the end of Load and made visible only while the form is
        /// hidden after launching the game.
        /// </summary>
        private NotifyIcon trayIcon;
        /// <summary>
        /// Id text of the chosen profile, saved as LastProfile; null until a profile is chosen.
        /// </summary>
        private string lastProfileId;
        private Color ThemeColor = Color.Green;
        /// <summary>
        /// Profile the Play button and the multiplayer toggle act on; set by
        /// cbProfiles_SelectedIndexChanged and LoadUserSettings, and left as it was when
        /// LoadProfiles clears the combo.
        /// </summary>
        private GameProfile CurrentProfile;
        /// <summary>
        /// True while listMods shows checkboxes; the ticks are applied only when btnEditMode is
        /// clicked again.
        /// </summary>
        private bool isEditMode = false;
        private LanguageManager langManager;
        private ProfileForm profileform = new ProfileForm();
        private ModForm modform = new ModForm();
        /// <summary>
        /// The settings and about dialogs are single instances reused by the toolbar; the settings
        /// dialog's theme events are hooked once in InitializeEvents.
        /// </summary>
        private ConfigsForm configs = new ConfigsForm();
        private SobreForm sobre = new SobreForm();
        /// <summary>
        /// Kept in the same order as cbProfiles.Items, so a combo index is also an index here;
        /// GetSelectedProfile depends on this, and both lists are cleared and filled together.
        /// </summary>
        private List<GameProfile> loadedProfiles = new List<GameProfile>();
        /// <summary>
        /// Guard set while AdjustListModsColumns runs from the width-change handler, because
        /// setting a column width raises that event again.
        /// </summary>
        private bool adjustingColumns = false;
        /// <summary>
        /// Column clicked last and its direction; -1 means no column yet, so the first click on any
        /// column sorts ascending.
        /// </summary>
        private SortOrder sortOrder;
        private int sortColumn = -1;

        // Identificação
        public string NomeDoProjeto { get; } = "VelveLia";
        /// <summary>
        /// Evaluated once when the form is created, from the file version of the running assembly.
        /// </summary>
        public string VersaoDoArquivo { get; } = ObterVersaoDoArquivo();
        public string NomeDaEmpresa { get; } = "Welrizo Lab Corporation";


        /// <summary>
        /// InitializeComponent must come first, since InitializeEvents passes windowBar1 to the
        /// message filter.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            InitializeEvents();
        }

        /// <summary>
        /// Creates langManager before Load runs UpdateLanguage, which reads it. The message filter
        /// is added to the whole application, not just to this form.
        /// </summary>
        private void InitializeEvents()
        {
            langManager = new LanguageManager(programFolder);
            configs.cbThemeChanged += Configs_ThemeChanged;
            configs.cbStyleChanged += Configs_StyleChanged;
            // Inicializa o StyleManager
            mStyleManager.Owner = this;
            this.StyleManager = mStyleManager;

            // Aplica as configurações do filtro de mensagem
            Application.AddMessageFilter(new WindowBarMessageFilter(windowBar1));
        }

        /// <summary>
        /// With every typed character marked handled, the profile combo can only be changed by
        /// picking from its list.
        /// </summary>
        private void cbProfiles_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Bloqueia TODA entrada de teclado (caracteres imprimíveis)
            e.Handled = true;
        }

        /// <summary>
        /// Delete and Backspace arrive through KeyDown rather than KeyPress, so they are blocked
        /// here as well.
        /// </summary>
        private void cbProfiles_KeyDown(object sender, KeyEventArgs e)
        {
            // Bloqueia Delete e Backspace (impede remoção do texto/select caso deseje)
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Lets the label act as part of the toggle by flipping the same Checked value a click on
        /// the toggle would.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            toggleMulti.Checked = !toggleMulti.Checked;
        }

        /// <summary>
        /// The order matters: langManager texts are needed before anything is built, profiles must
        /// be loaded before LoadUserSettings looks up LastProfile among them, and the saved theme
        /// text is parsed only in UpdateThisAppearence. The tray icon is built once here, so its
        /// menu keeps the language active at load.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            UpdateLanguage(); // Primeiro carrega os textos
            LoadProfiles(); // Carrega profiles só agora!
            LoadComboBoxes();
            LoadUserSettings(); // Depois aplica as configs do usuário
            UpdateThisAppearence(); // Por fim, atualiza a aparência com base no que foi carregado e nas settings
            InitializeToolBar();
            LoadPreviousDocument();
            InitializeTrayIcon();


        }
        /// <summary>
        /// Used for the edit-mode button instead of ApplyButtomTheme: when on, the style color
        /// fills the button and the theme background becomes its text color, so the active state
        /// stands out; when off it looks like the other buttons.
        /// </summary>
        private void EditModeAppearence(bool isEnabled)
        {
            btnEditMode.ButtonHighlight = true;
            btnEditMode.ButtonBorderWidth = new Padding(1);

            if (isEnabled)
            {
                btnEditMode.ButtonForeColor = ThemeBackColor;
                btnEditMode.ButtonBackColor = StyleForeColor;
                btnEditMode.ButtonBorderColor = StyleForeColor;
                btnEditMode.ButtonHighlightForeColor = StyleForeColor;
                btnEditMode.ButtonHighlightBackColor = ThemeBackColor;
                btnEditMode.ButtonBorderHighlightColor = StyleForeColor;
            }
            else
            {
                btnEditMode.ButtonForeColor = ThemeForeColor;
                btnEditMode.ButtonBackColor = ThemeBackColor;
                btnEditMode.ButtonBorderColor = ThemeForeColor;
                btnEditMode.ButtonHighlightForeColor = StyleForeColor;
                btnEditMode.ButtonHighlightBackColor = ThemeBackColor;
                btnEditMode.ButtonBorderHighlightColor = StyleForeColor;
            }

        }
        /// <summary>
        /// Rebuilds the three after-start options in the current language and reselects the saved
        /// text; runs on every language change and again when user.xml supplies AfterStart.
        /// </summary>
        private void LoadComboBoxes()
        {
            // Position taken before the list is rebuilt, used below as the fallback selection.
            int selectedIndex = cbAfterStart.SelectedIndex;
            // Items cannot be changed while DataSource is set, so it is cleared before
            // Items.Clear.
            cbAfterStart.DataSource = null;
            cbAfterStart.Items.Clear();

            cbAfterStart.Items.AddRange(new string[]
            {
                langManager[50], // "No Action"
                langManager[51], // "Minimize"
                langManager[52]  // "Close"
            });

            // Without a saved choice the first option is selected. btnStartGame_MouseDown compares
            // the selected text with texts 51 and 52, so an unselected box behaves like no action.
            if (!string.IsNullOrWhiteSpace(afterStart))
                SetComboTextOrSelect(cbAfterStart, afterStart);
            else
                cbAfterStart.SelectedIndex = 0;
            // A choice made in another language matches no text, so it is kept by its position.
            if (cbAfterStart.SelectedIndex < 0 && selectedIndex >= 0)
                cbAfterStart.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Loads the language file named by Language and rewrites every localized text.
        /// ConfigureListMods clears listMods and reloads the current profile's mods, and
        /// LoadComboBoxes rebuilds the after-start options, so both show the new language.
        /// </summary>
        private void UpdateLanguage()
        {
            langManager.LoadLanguage(Language);

            // Atualiza menus
            InitializeToolBar();

            // Atualiza labels
            label1.Text = langManager[44];
            label2.Text = langManager[45];
            label3.Text = langManager[46];

            // Atualiza botões
            btnEditMode.ButtonText = langManager[89];
            btnStartGame.ButtonText = langManager[47];
            ConfigureListMods();
            LoadComboBoxes();

        }

        /// <summary>
        /// Maps each localized priority label to the key stored in a .mod file, ignoring case. The
        /// initializer adds entries one by one, so if two of these texts were equal ignoring case,
        /// building the map would throw.
        /// </summary>
        private Dictionary<string, string> BuildDisplayToKeyMap()
        {
            // display (localized) -> key (file)
            return new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
    {
        { langManager[71], "normal" }, // "Normal"
        { langManager[72], "low" },    // "Low"
        { langManager[73], "medium" }, // "Medium"
        { langManager[74], "high" },   // "High"
        { langManager[75], "max" }     // "Max"
    };
        }

        /// <summary>
        /// Reverse view for showing stored keys; the five keys are distinct, so inverting cannot
        /// collide.
        /// </summary>
        private Dictionary<string, string> BuildKeyToDisplayMap()
        {
            return BuildDisplayToKeyMap().ToDictionary(kv => kv.Value, kv => kv.Key, StringComparer.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// With text 74 being "High", passing "HIGH" gives "high" because the map ignores case;
        /// blank input gives "normal"; text matching no label, such as a key already read from a
        /// file, is returned unchanged.
        /// </summary>
        private string DisplayToPriorityKey(string display)
        {
            var map = BuildDisplayToKeyMap();
            if (string.IsNullOrWhiteSpace(display)) return "normal";
            if (map.TryGetValue(display, out var key)) return key;
            // Se já for a key, apenas retorna
            return display;
        }

        /// <summary>
        /// Used by LoadMods for the second column: "max" shows text 75, null or blank shows text
        /// 71, and an unknown value such as "urgent" is shown as it is.
        /// </summary>
        private string PriorityKeyToDisplay(string key)
        {
            var map = BuildKeyToDisplayMap();
            if (string.IsNullOrWhiteSpace(key)) return langManager[71]; // "Normal"
            if (map.TryGetValue(key, out var display)) return display;
            // Se já for um display (ou outra coisa), retorna como está
            return key;
        }


        /// <summary>
        /// The icon stays hidden until Play hides the form with the Minimize option; both the first
        /// menu item and a double-click bring the form back and hide the icon again.
        /// </summary>
        private void InitializeTrayIcon()
        {
            trayIcon = new NotifyIcon();
            trayIcon.Icon = this.Icon;
            trayIcon.Visible = false;
            trayIcon.Text = NomeDoProjeto;
            trayIcon.ContextMenuStrip = new ContextMenuStrip();

            trayIcon.ContextMenuStrip.Items.Add(langManager[48], null, (s, e) =>
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                trayIcon.Visible = false;
            });

            // Closing from the tray goes through Form1_FormClosing, so settings are still saved.
            trayIcon.ContextMenuStrip.Items.Add(langManager[49], null, (s, e) => this.Close());

            trayIcon.DoubleClick += (s, e) =>
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                trayIcon.Visible = false;
            };
        }

        /// <summary>
        /// The previous path is adopted only when the file still exists; UpdateTitle then shows its
        /// name in brackets after the version, and without it the title is just name and version.
        /// </summary>
        private void LoadPreviousDocument()
        {
            if (!string.IsNullOrEmpty(ultimoArquivo) && System.IO.File.Exists(ultimoArquivo))
            {
                caminhoArquivoAtual = ultimoArquivo;
                UpdateTitle();
            }
            UpdateTitle();
        }

        /// <summary>
        /// Reads Data/user.xml, creating the Data folder first, which SaveUserSettings later writes
        /// into. A malformed file makes XDocument.Load throw, and nothing here catches it.
        /// </summary>
        private void LoadUserSettings()
        {
            string UserFolder = Path.Combine(appData, "Data");
            string UserPath = Path.Combine(UserFolder, "user.xml");
            if (!Directory.Exists(UserFolder))
            {
                Directory.CreateDirectory(UserFolder);
            }

            if (Directory.Exists(UserFolder) && File.Exists(UserPath))
            {
                XDocument doc = XDocument.Load(UserPath);
                XElement settings = doc.Element("Settings");
                if (settings != null)
                {
                    XElement temaElement = settings.Element("UltimoTema");
                    XElement estiloElement = settings.Element("UltimoEstilo");
                    XElement linguagemElement = settings.Element("Linguagem");
                    XElement lastProfile = settings.Element("LastProfile");
                    XElement multiElement = settings.Element("Multiplayer");
                    XElement afterStartElement = settings.Element("AfterStart");
                    // Theme and style are only taken as a pair; if either element is missing both
                    // stay null and UpdateThisAppearence falls back to Light and Green.
                    if (temaElement != null && estiloElement != null)
                    {
                        ultimoTema = temaElement.Value;
                        ultimoEstilo = estiloElement.Value;
                    }
                    if (linguagemElement != null)
                    {
                        // Assigning a different language runs UpdateLanguage, which rebuilds the
                        // texts, the mods list and the after-start box once more.
                        Language = linguagemElement.Value;
                    }

                    if (lastProfile != null)
                    {
                        // The saved Id is compared as text with each loaded profile's Id;
                        // selecting the match raises cbProfiles_SelectedIndexChanged, which also
                        // loads that profile's mods. A profile no longer on disk leaves nothing
                        // selected.
                        lastProfileId = lastProfile.Value;
                        // Busca o profile pelo ID e atualiza o ComboBox
                        GameProfile found = loadedProfiles.FirstOrDefault(p => p.Id.ToString() == lastProfileId);
                        if (found != null)
                        {
                            cbProfiles.SelectedIndex = loadedProfiles.IndexOf(found);
                            CurrentProfile = found;
                        }
                    }

                    if (multiElement != null)
                    {
                        // bool.Parse accepts only "True" or "False" in any case, ignoring
                        // surrounding spaces, and throws on anything else. The toggle is then
                        // enabled only when the chosen profile has a multiplayer path.
                        toggleMulti.Checked = bool.Parse(multiElement.Value);
                        toggleMulti.Enabled = CurrentProfile != null && !string.IsNullOrWhiteSpace(CurrentProfile.MultiPath);
                    }
                    if (afterStartElement != null)
                    {
                        // The saved text is matched against the freshly built options; a text
                        // saved in another language matches none and is placed as plain text.
                        afterStart = afterStartElement.Value;
                        LoadComboBoxes();
                        SetComboTextOrSelect(cbAfterStart, afterStart);
                    }
                }

            }
        }
        /// <summary>
        /// Selects the item whose text equals value ignoring case, so "minimize" selects an item
        /// "Minimize"; a blank value clears both selection and text; no match leaves no item
        /// selected and shows value as typed text.
        /// </summary>
        private void SetComboTextOrSelect(ComboBox cb, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                cb.SelectedIndex = -1;
                cb.Text = string.Empty;
                return;
            }

            // Procura um item igual (ignorando maiúsculas/minúsculas)
            int foundIndex = -1;
            for (int i = 0; i < cb.Items.Count; i++)
            {
                if (string.Equals(cb.Items[i].ToString(), value, StringComparison.InvariantCultureIgnoreCase))
                {
                    foundIndex = i;
                    break;
                }
            }

            if (foundIndex >= 0)
            {
                cb.SelectedIndex = foundIndex;
            }
            else
            {
                // Coloca o texto sem seleção de item (útil quando não existe o item)
                cb.Text = value;
            }
        }
        /// <summary>
        /// Loads the existing file so elements this method does not set are kept, then overwrites
        /// its own six elements and saves into the Data folder that LoadUserSettings creates at
        /// load.
        /// </summary>
        private void SaveUserSettings()
        {
            string UserFolder = Path.Combine(appData, "Data");
            string UserPath = Path.Combine(UserFolder, "user.xml");
            XDocument doc = new XDocument();
            if (File.Exists(UserPath))
            {
                doc = XDocument.Load(UserPath);
            }
            else
            {
                doc.Add(new XElement("Settings"));
            }

            XElement settings = doc.Element("Settings");
            if (settings == null)
            {
                settings = new XElement("Settings");
                doc.Add(settings);
            }

            // Theme and style are stored as enum names, the form UpdateThisAppearence parses back
            // with Enum.TryParse.
            settings.SetElementValue("UltimoTema", MetroTheme.ToString());
            settings.SetElementValue("UltimoEstilo", MetroStyle.ToString());
            settings.SetElementValue("Linguagem", Language);
            // SetElementValue with a null value removes the element, so with no profile chosen
            // LastProfile is dropped rather than written empty.
            settings.SetElementValue("LastProfile", lastProfileId);
            settings.SetElementValue("Multiplayer", toggleMulti.Checked.ToString());

            // grava o texto atualmente visível (ou o selected item)
            string afterStartToSave = cbAfterStart.SelectedItem?.ToString() ?? cbAfterStart.Text ?? string.Empty;
            settings.SetElementValue("AfterStart", afterStartToSave);

            doc.Save(UserPath);
        }

        /// <summary>
        /// Keeps afterStart in step with the box so LoadComboBoxes can reselect it after a language
        /// change.
        /// </summary>
        private void cbAfterStart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbAfterStart.SelectedItem != null)
                afterStart = cbAfterStart.SelectedItem.ToString();
            else
                afterStart = cbAfterStart.Text;
        }

        /// <summary>
        /// Raised by the settings dialog; the property setter updates the style manager and
        /// UpdateTheme recolors the controls.
        /// </summary>
        public void Configs_ThemeChanged(object sender, EventArgs e)
        {
            MetroTheme = configs.SelectedTheme;
            UpdateTheme();
        }
        public void Configs_StyleChanged(object sender, EventArgs e)
        {
            MetroStyle = configs.SelectedStyle;
            UpdateTheme();
        }

        public MetroThemeStyle MetroTheme
        {
            // The getter reads the manager, while the setter compares with _metroTheme rather than
            // with the manager's value.
            get => mStyleManager.Theme;
            set
            {
                if (_metroTheme != value)
                {
                    mStyleManager.Theme = value;
                    _metroTheme = value;
                    mStyleManager.Update();
                }
            }
        }

        public MetroColorStyle MetroStyle
        {
            get => mStyleManager.Style;
            set
            {
                if (_metroStyle != value)
                {
                    mStyleManager.Style = value;
                    _metroStyle = value;
                    mStyleManager.Update();
                }
            }
        }

        /// <summary>
        /// Sets the minimum size, then parses the saved theme and style names; null or unknown text
        /// fails TryParse and gives Light and Green.
        /// </summary>
        private void UpdateThisAppearence()
        {
            minWidth = 752;
            minHeight = 471;

            // Carrega tema/estilo salvos ou usa padrão
            MetroTheme = Enum.TryParse(ultimoTema, out MetroThemeStyle tema) ? tema : MetroThemeStyle.Light;
            MetroStyle = Enum.TryParse(ultimoEstilo, out MetroColorStyle estilo) ? estilo : MetroColorStyle.Green;
            ConfigureListMods();
            UpdateTheme();
            UpdateTitle();
        }

        /// <summary>
        /// listMods.Clear removes columns and items but not groups, so the groups are cleared too
        /// before they are added again in the current language.
        /// </summary>
        private void ConfigureListMods()
        {
            // Configura colunas
            listMods.Clear();
            listMods.Groups.Clear();
            // Column 0 holds the mod name and column 1 the priority text, the order in which
            // LoadMods adds a row's text and subitem.
            listMods.Columns.Add(langManager[53]);
            listMods.Columns.Add(langManager[54]);

            // CONFIGURAÇÃO DOS GRUPOS
            listMods.Groups.Add(new ListViewGroup(langManager[55], HorizontalAlignment.Left) { Name = "Global" });
            // LoadMods finds groups by these Names, not by their localized headers, so "Global",
            // "Single" and "Multi" must stay as they are.
            listMods.Groups.Add(new ListViewGroup(langManager[56], HorizontalAlignment.Left) { Name = "Single" });
            listMods.Groups.Add(new ListViewGroup(langManager[57], HorizontalAlignment.Left) { Name = "Multi" });
            // Sorting returns to name ascending, but sortColumn and sortOrder keep their values,
            // so the next header click works from the earlier state.
            listMods.ListViewItemSorter = new ListViewItemComparer(0, SortOrder.Ascending);
            listMods.Font = new Font("Segoe UI", 10F, FontStyle.Regular);
            // Configura largura das colunas
            AdjustListModsColumns();

            // Carrega os mods do perfil selecionado, se houver
            if (CurrentProfile != null)
            {
                LoadMods(CurrentProfile);
            }
        }
        /// <summary>
        /// Recomputes the palette from _isDarkMode first, then assigns DarkMode from the Metro
        /// theme. If that flips the value, OnDarkModeChanged runs UpdateTheme again inside this
        /// call with the new palette; e.g. a saved Dark theme on a light system repaints dark in
        /// the nested pass, and the outer pass then finishes with those same dark colors.
        /// </summary>
        private void UpdateTheme()
        {
            ThemeFont = new Font("Microsoft Sans Serif", 11.0F);
            ThemeFontBold = new Font("Microsoft Sans Serif", 11.0F, FontStyle.Bold);
            HeaderBackColor = _isDarkMode ? Color.FromArgb(0, 0, 0) : Color.FromArgb(255, 255, 255);
            ThemeBackColor = _isDarkMode ? Color.FromArgb(27, 27, 27) : Color.FromArgb(255, 255, 255);
            ThemeForeColor = _isDarkMode ? Color.FromArgb(190, 190, 190) : Color.FromArgb(17, 17, 17);
            // Button and toggle accents follow the Metro color style, turned into a plain color by
            // MetroColorStyleToColor.
            StyleForeColor = MetroColorStyleToColor(MetroStyle);
            ThemeDarkColor = _isDarkMode ? Color.FromArgb(12, 12, 12) : Color.FromArgb(195, 195, 195);
            ThemeBackColorHighlight = _isDarkMode ? Color.FromArgb(27, 27, 27) : Color.FromArgb(195, 195, 195);
            ThemeLightColor = _isDarkMode ? Color.FromArgb(40, 40, 40) : Color.FromArgb(170, 170, 170);
            ThemeBasicColor = _isDarkMode ? Color.FromArgb(35, 35, 35) : Color.FromArgb(195, 195, 195);


            // Aplica o tema metro
            mStyleManager.Theme = MetroTheme;
            // The settings dialog, about dialog and window bar get the same theme so they open
            // matching the main window.
            configs.MetroTheme = MetroTheme;
            windowBar1.MetroTheme = MetroTheme;
            this.DarkMode = MetroTheme == MetroThemeStyle.Dark;
            configs.DarkMode = MetroTheme == MetroThemeStyle.Dark;
            sobre.DarkMode = MetroTheme == MetroThemeStyle.Dark;
            windowBar1.DarkMode = MetroTheme == MetroThemeStyle.Dark;

            mStyleManager.Style = MetroStyle;
            configs.MetroStyle = MetroStyle;
            windowBar1.MetroStyle = MetroStyle;

            // Labels (texto)
            label1.ForeColor = ThemeForeColor;
            label2.ForeColor = ThemeForeColor;
            label3.ForeColor = ThemeForeColor;

            // Aqui você estiliza os botões
            ApplyButtomTheme(btnStartGame, true);
            ApplyButtomTheme(btnAddProfile, true);
            ApplyButtomTheme(btnEditProfile, true);
            ApplyButtomTheme(btnOpenFolder, true);
            ApplyButtomTheme(btnRemoveProfile, true);
            ApplyButtomTheme(btnAddMod, true);
            ApplyButtomTheme(btnDeleteMod, true);
            ApplyButtomTheme(btnEditMod, true);
            // The edit-mode button gets its own colors for the current mode after the shared
            // button theme.
            EditModeAppearence(isEditMode);
            toggleMulti.OnBackColor = StyleForeColor;

            // Aplica estilos aos ComboBox
            cbProfiles.BackColor = ThemeBackColorHighlight;
            cbProfiles.ForeColor = ThemeForeColor;
            cbAfterStart.BackColor = ThemeBackColorHighlight;
            cbAfterStart.ForeColor = ThemeForeColor;
            listMods.BackColor = ThemeBackColor;
            listMods.ForeColor = ThemeForeColor;
        }
        /// <summary>
        /// Walks the control tree depth first, yielding a matching container before the matching
        /// controls inside it.
        /// </summary>
        private IEnumerable<T> GetAllControls<T>(Control parent) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                if (c is T control)
                {
                    yield return control;
                }

                foreach (var child in GetAllControls<T>(c))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// Matches on the enum's name: Black, White, Silver and any unlisted name give Silver, Blue
        /// gives Cyan, Green gives LimeGreen and Pink gives MediumPurple; the rest map to the color
        /// of the same name.
        /// </summary>
        public static Color MetroColorStyleToColor(MetroColorStyle metroColorStyle)
        {
            switch (metroColorStyle.ToString())
            {
                case "Black":
                    return Color.Silver;
                case "White":
                    return Color.Silver;
                case "Silver":
                    return Color.Silver;
                case "Blue":
                    return Color.Cyan;
                case "Green":
                    return Color.LimeGreen;
                case "Lime":
                    return Color.Lime;
                case "Teal":
                    return Color.Teal;
                case "Orange":
                    return Color.Orange;
                case "Brown":
                    return Color.Brown;
                case "Pink":
                    return Color.MediumPurple;
                case "Magenta":
                    return Color.Magenta;
                case "Purple":
                    return Color.Purple;
                case "Red":
                    return Color.Red;
                case "Yellow":
                    return Color.Yellow;
                default:
                    return Color.Silver;
            }
        }

        /// <summary>
        /// Normal state uses the theme fore and back colors with a one-pixel border; the highlight
        /// colors keep the background and use the style color for text and border.
        /// </summary>
        private void ApplyButtomTheme(CustomButton button, bool highlight)
        {
            button.ButtonHighlight = highlight;
            button.ButtonBorderWidth = new Padding(1);
            button.ButtonForeColor = ThemeForeColor;
            button.ButtonBackColor = ThemeBackColor;
            button.ButtonBorderColor = ThemeForeColor;
            button.ButtonHighlightBackColor = ThemeBackColor;
            button.ButtonHighlightForeColor = StyleForeColor;
            button.ButtonBorderHighlightColor = StyleForeColor;
        }
        /// <summary>
        /// Borderless variant with a fixed 12-point font; highlight is switched on whatever is
        /// passed, and its text keeps the theme color.
        /// </summary>
        private void ApplyButtomTheme2(CustomButton button, bool highlight)
        {
            button.ButtonFont = new Font("Yu Gothic UI", 12F);
            button.ButtonHighlight = true;
            button.ButtonBorderWidth = new Padding(0);
            button.ButtonBackColor = ThemeBasicColor;
            button.ButtonForeColor = ThemeForeColor;
            button.ButtonHighlightBackColor = ThemeBackColor;
            button.ButtonHighlightForeColor = ThemeForeColor;
        }

        // Método estático para obter a versão do arquivo EXE
        private static string ObterVersaoDoArquivo()
        {
            // FileVersion comes from the version resource of the executing assembly's file and is
            // null when the file carries none.
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
        }
         
        /// <summary>
        /// Builds "|" plus four non-breaking spaces, the project name and version, and the current
        /// file name in brackets when one is set, and gives the same text to the form and the
        /// window bar.
        /// </summary>
        private void UpdateTitle()
        {
            if (caminhoArquivoAtual != null)
            {
                string nomeArquivo = Path.GetFileName(caminhoArquivoAtual);
                string titleText = "|\u00A0\u00A0\u00A0\u00A0" + NomeDoProjeto + " " + VersaoDoArquivo + "(" + nomeArquivo + ")";
                this.Text = titleText;
                windowBar1.Title = titleText;
            }
            else
            {
                this.Text = "|\u00A0\u00A0\u00A0\u00A0" + NomeDoProjeto + " " + VersaoDoArquivo;
                windowBar1.Title = "|\u00A0\u00A0\u00A0\u00A0" + NomeDoProjeto + " " + VersaoDoArquivo;
            }
            // Truque simples para forçar repaint
            windowBar1.Width = 1;
            windowBar1.Width = -1;
        }
        /// <summary>
        /// Rebuilds the window bar buttons from scratch; ClearButtons matters because both
        /// UpdateLanguage and Form1_Load call this. In the first menu index 1 is the "-" separator,
        /// so only 0 and 2 act.
        /// </summary>
        private void InitializeToolBar()
        {

            windowBar1.ClearButtons();
            windowBar1.AddButton(langManager[1], new List<string>() { langManager[2], "-", langManager[3] },
            (index) =>
            {
                if (index == 0) // Configs
                {
                    configs.UpdateUserSettings(MetroTheme, MetroStyle, Language);
                    configs.ShowDialog();
                }
                if (index == 2) // Sobre
                {
                    sobre.UpdateUserSettings(MetroTheme, MetroStyle, Language);
                    sobre.ShowDialog();
                }
            });
            // The language list is captured when the button is built. Picking one sets Language,
            // which runs UpdateLanguage and so reloads the language a second time and rebuilds
            // this toolbar; picking the current language only reloads it here.
            var availableLanguages = langManager.GetAvailableLanguages();
            windowBar1.AddButton("字", availableLanguages, (index) =>
            {
                 
                if (index >= 0 && index < availableLanguages.Count)
                {
                    string selectedLanguage = availableLanguages[index];
                    langManager.LoadLanguage(selectedLanguage);
                    Language = selectedLanguage;
                }
            });
        }

        /// <summary>
        /// A fresh dialog is used for each add and disposed afterwards; after saving, LoadProfiles
        /// rereads the folder and selects the new profile by its Id.
        /// </summary>
        private void btnAddProfile_MouseDown(object sender, MouseEventArgs e)
        {
            ProfileForm pr = new ProfileForm();
            pr.UpdateUserSettings(MetroTheme, MetroStyle, Language);
            if (pr.ShowDialog() == DialogResult.OK)
            {
                // Salva o perfil na pasta Profiles
                SaveProfile(pr.Profile);
                // Atualiza o ComboBox
                LoadProfiles(pr.Profile.Id);
            }

            pr.Dispose();
        }

        /// <summary>
        /// The file is named by the profile Id, so saving the same profile again overwrites its own
        /// file even if its name changed.
        /// </summary>
        private void SaveProfile(GameProfile profile)
        {
            if (!Directory.Exists(profilesDir))
                Directory.CreateDirectory(profilesDir);
            string fileName = profile.Id.ToString() + ".profile";
            string filePath = Path.Combine(profilesDir, fileName);
            string json = JsonConvert.SerializeObject(profile, Newtonsoft.Json.Formatting.Indented);
            File.WriteAllText(filePath, json);
        }

        /// <summary>
        /// Rebuilds cbProfiles and loadedProfiles together from every .profile file, skipping files
        /// that deserialize to null so the two stay aligned. Order follows Directory.GetFiles,
        /// which is not guaranteed to be sorted. A missing folder leaves both empty and returns
        /// before availability is changed; JSON that cannot be parsed throws to the caller.
        /// </summary>
        private void LoadProfiles(Guid? selectProfileId = null)
        {
            cbProfiles.Items.Clear();
            loadedProfiles.Clear();
            int indexToSelect = -1;

            if (!Directory.Exists(profilesDir))
                return;

            var files = Directory.GetFiles(profilesDir, "*.profile");
            for (int i = 0; i < files.Length; i++)
            {
                string json = File.ReadAllText(files[i]);
                var profile = JsonConvert.DeserializeObject<GameProfile>(json);
                if (profile != null)
                {
                    loadedProfiles.Add(profile);
                    cbProfiles.Items.Add(profile.Name);

                    // Checa se é o ID que queremos selecionar
                    if (selectProfileId.HasValue && profile.Id == selectProfileId.Value)
                        indexToSelect = loadedProfiles.Count - 1;
                }
            }

            // Selecting a found profile raises cbProfiles_SelectedIndexChanged, which sets
            // CurrentProfile and loads its mods; otherwise the selection is cleared and the
            // profile and mod buttons are disabled.
            if (indexToSelect >= 0)
            {
                cbProfiles.SelectedIndex = indexToSelect;
                cbProfiles.Text = loadedProfiles[indexToSelect].Name;
                ChangeAvailabilityState(true);
            }
            else
            {
                cbProfiles.SelectedIndex = -1;
                cbProfiles.Text = string.Empty;
                ChangeAvailabilityState(false);
            }
        }

        /// <summary>
        /// Same flow as adding, but the dialog starts from the selected profile; afterwards the
        /// list is reread and the profile reselected by pr.Profile.Id.
        /// </summary>
        private void btnEditProfile_MouseDown(object sender, MouseEventArgs e)
        {
            GameProfile selectedProfile = GetSelectedProfile();
            if (selectedProfile == null)
                return;

            // Abre o ProfileForm passando o perfil atual
            ProfileForm pr = new ProfileForm(selectedProfile);
            pr.UpdateUserSettings(MetroTheme, MetroStyle, Language);
            if (pr.ShowDialog() == DialogResult.OK)
            {
                // Atualiza o arquivo
                SaveProfile(pr.Profile);
                // Atualiza o ComboBox para refletir o nome novo
                LoadProfiles(pr.Profile.Id);
            }
            pr.Dispose();
        }
        /// <summary>
        /// Reads loadedProfiles at the combo's index, relying on both being filled in the same
        /// order; index -1 gives null.
        /// </summary>
        private GameProfile GetSelectedProfile()
        {
            if (cbProfiles.SelectedIndex >= 0)
            {
                return loadedProfiles[cbProfiles.SelectedIndex];
            }
            return null;
        }

        /// <summary>
        /// Any quotes inside the path are removed and the whole path is wrapped in quotes, so
        /// Explorer gets it as one argument even when it holds spaces.
        /// </summary>
        private void btnOpenFolder_MouseDown(object sender, MouseEventArgs e)
        {
            GameProfile profile = GetSelectedProfile();
            if (profile == null)
                return;

            if (!string.IsNullOrEmpty(profile.Path) && Directory.Exists(profile.Path))
            {
                System.Diagnostics.Process.Start("explorer.exe", "\"" + profile.Path.Replace("\"", string.Empty) + "\"");
            }
            else
            {
                MessageBox.Show(langManager[91], langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Asks for confirmation with the profile name; errors from deleting files or folders are
        /// shown instead of being thrown on.
        /// </summary>
        private void btnRemoveProfile_MouseDown(object sender, MouseEventArgs e)
        {
            GameProfile profile = GetSelectedProfile();
            if (profile == null)
                return;

            DialogResult result = MessageBox.Show(
                langManager[4] + " \"" + profile.Name + "\"" + langManager[5],
                langManager[6],
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning
            );

            if (result == DialogResult.Yes)
            {
                try
                {
                    RemoveProfile(profile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(langManager[7] + " " + ex.Message, langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Removes the .profile file and the profile's mods folder, then reloads the combo.
        /// </summary>
        private void RemoveProfile(GameProfile profile)
        {
            // Remove o arquivo de perfil .profile
            string profileFile = Path.Combine(profilesDir, profile.Id.ToString() + ".profile");
            // Only data kept in appData is removed; nothing in the game folder, such as .Disabled
            // or .bkp, is touched.
            if (File.Exists(profileFile))
                File.Delete(profileFile);

            // Remove a pasta de mods desse perfil, se existir
            string modsFolder = Path.Combine(appData, "Profiles", profile.Id.ToString());
            // Same folder as Path.Combine(profilesDir, Id), where SaveMod writes the .mod files.
            if (Directory.Exists(modsFolder))
                Directory.Delete(modsFolder, true); // true = recursivo

            // Atualiza a lista e o ComboBox
            LoadProfiles();
            cbProfiles.SelectedIndex = -1;
            cbProfiles.Text = string.Empty;
        }
        /// <summary>
        /// Runs only while a string item is selected, so clearing the selection to -1 leaves
        /// CurrentProfile as it was.
        /// </summary>
        private void cbProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbProfiles.SelectedItem is string profileName)
            {
                // The profile is taken by the combo's index, as edit and delete take it, so
                // profiles that share a name stay apart.
                var profile = GetSelectedProfile();
                if (profile != null)
                {
                    // The Id text stored here becomes LastProfile in user.xml on closing.
                    CurrentProfile = profile;
                    lastProfileId = profile.Id.ToString();
                    // Verifica se o MultiPath está preenchido
                    bool showMulti = !string.IsNullOrWhiteSpace(CurrentProfile.MultiPath);
                    label1.Visible = showMulti;
                    toggleMulti.Visible = showMulti;
                    ChangeAvailabilityState(true);
                    LoadMods(CurrentProfile);
                }
                else
                {
                    ChangeAvailabilityState(false);
                }
            }
        }

        /// <summary>
        /// Enables or disables every profile and mod action at once; called with false when no
        /// profile is selected.
        /// </summary>
        private void ChangeAvailabilityState(bool state)
        {
            btnStartGame.Enabled = state;
            btnAddMod.Enabled = state;
            btnEditMod.Enabled = state;
            btnDeleteMod.Enabled = state;

            btnRemoveProfile.Enabled = state;
            btnEditProfile.Enabled = state;

            // The toggle and its label only show for a profile with a multiplayer executable. For a
            // selected profile without one, the hidden toggle is switched off, so Play and
            // modloader.ini go back to single.
            bool showMulti = state && !string.IsNullOrWhiteSpace(CurrentProfile?.MultiPath);
            label1.Visible = showMulti;
            toggleMulti.Visible = showMulti;
            toggleMulti.Enabled = showMulti;
            if (state && !showMulti) toggleMulti.Checked = false;
            btnEditMode.Enabled = state;
        }

        /// <summary>
        /// LoadMods here both refreshes the list and gives the dialog the current mods. A new mod
        /// is saved as enabled, the list is reloaded and sorted with the current sorter, and the
        /// new row is found by Id and selected.
        /// </summary>
        private void btnAddMod_MouseDown(object sender, MouseEventArgs e)
        {
            GameProfile profile = GetSelectedProfile();
            if (profile == null)
            {
                return;
            }
            var existingMods = LoadMods(profile);

            using (ModForm modForm = new ModForm())
            {
                modForm.IsNewMod = true;
                modForm.CurrentProfile = profile;
                modForm.ExistingMods = existingMods;
                modForm.UpdateUserSettings(MetroTheme, MetroStyle, Language);

                if (modForm.ShowDialog() == DialogResult.OK)
                {
                    // Setting IsEnabled before saving makes the new row start ticked, so edit mode
                    // sees no change for it.
                    modForm.CurrentMod.IsEnabled = true;
                    SaveMod(modForm.CurrentMod, profile);
                    LoadMods(profile);
                    listMods.Sort();

                    // Expande e seleciona a linha recém-salva na ListView
                    foreach (ListViewItem item in listMods.Items)
                    {
                        if (item.Tag is Mod mod && mod.Id == modForm.CurrentMod.Id)
                        {
                            item.Selected = true;
                            item.Focused = true;
                            item.EnsureVisible();
                            break; // Pare o loop assim que encontrar
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes Profiles/&lt;profile Id&gt;/&lt;mod Id&gt;.mod, creating the folder when needed;
        /// saving the same mod again overwrites its file.
        /// </summary>
        private void SaveMod(Mod mod, GameProfile profile)
        {
            string modsFolder = Path.Combine(appData, "Profiles", profile.Id.ToString());
            Directory.CreateDirectory(modsFolder);
            string fileName = mod.Id.ToString() + ".mod";
            string filePath = Path.Combine(modsFolder, fileName);

            string json = JsonConvert.SerializeObject(mod, Newtonsoft.Json.Formatting.Indented);
            File.WriteAllText(filePath, json);

        }

        /// <summary>
        /// Besides returning the mods, this rebuilds listMods. The list is cleared first, so a
        /// profile with no mod folder shows an empty list.
        /// </summary>
        private List<Mod> LoadMods(GameProfile profile)
        {
            // A null profile returns an empty list before the view is cleared, so the list keeps
            // what it showed. Each row keeps its Mod in Tag, which the edit, delete and edit-mode
            // code read back, and Checked starts from IsEnabled so edit mode can spot changes.
            var mods = new List<Mod>();
            if (profile == null)
            {
                return mods;
            }

            string modsFolder = Path.Combine(appData, "Profiles", profile.Id.ToString());
            listMods.Items.Clear();
            if (!Directory.Exists(modsFolder))
                return mods;
            var files = Directory.GetFiles(modsFolder, "*.mod");
            foreach (var file in files)
            {
                string json = File.ReadAllText(file);
                // A file that deserializes to null is skipped; JSON that cannot be parsed throws
                // to the caller.
                var mod = JsonConvert.DeserializeObject<Mod>(json);
                if (mod != null)
                {
                    mods.Add(mod);
                    var lvItem = new ListViewItem(mod.Name) { Tag = mod };
                    lvItem.SubItems.Add(PriorityKeyToDisplay(mod.Priority));
                    lvItem.Checked = mod.IsEnabled;
                    // Define o grupo conforme a categoria do mod
                    lvItem.Group = mod.Category switch
                    {
                        "Global Mod" => listMods.Groups["Global"],
                        "Singleplayer Mod" => listMods.Groups["Single"],
                        "Multiplayer Mod" => listMods.Groups["Multi"],
                        _ => listMods.Groups["Global"] // Fallback para Global
                    };
                    listMods.Items.Add(lvItem);
                }
            }
            AdjustListModsColumns();
            return mods;
        }
        /// <summary>
        /// The selected row's Mod is taken before LoadMods rebuilds the list, so the dialog gets
        /// that earlier object while existingMods holds freshly read copies.
        /// </summary>
        private void btnEditMod_MouseDown(object sender, MouseEventArgs e)
        {
            // Verifica se há algum mod selecionado
            Mod selectedMod = GetSelectedMod();
            if (selectedMod == null)
            {
                MessageBox.Show(langManager[9], langManager[10], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Verifica se há profile selecionado
            GameProfile profile = GetSelectedProfile();
            if (profile == null)
            {
                return;
            }

            // Carrega os mods já existentes deste profile
            var existingMods = LoadMods(profile);

            // Cria o form passando o mod selecionado!
            using (ModForm modForm = new ModForm(selectedMod, profile, existingMods))
            {
                modForm.IsNewMod = false;
                modForm.UpdateUserSettings(MetroTheme, MetroStyle, Language);
                if (modForm.ShowDialog() == DialogResult.OK)
                {
                    // Atualiza o arquivo .mod do mod editado
                    SaveMod(modForm.CurrentMod, profile);
                    // Atualiza a lista de mods na interface
                    LoadMods(profile);

                    // Expande e seleciona a linha recém-salva na ListView
                    foreach (ListViewItem item in listMods.Items)
                    {
                        if (item.Tag is Mod mod && mod.Id == modForm.CurrentMod.Id)
                        {
                            item.Selected = true;
                            item.Focused = true;
                            item.EnsureVisible();
                            break; // Pare o loop assim que encontrar
                        }
                    }
                }
            }
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected; a row whose Tag is not a Mod gives
        /// null.
        /// </summary>
        private Mod GetSelectedMod()
        {
            if (listMods.SelectedItems.Count == 0)
                return null;
            return listMods.SelectedItems[0].Tag as Mod;
        }

         
        /// <summary>
        /// Checks the selection, confirms, then needs a selected profile before DeleteMod runs; an
        /// exception from the file work is shown rather than thrown on.
        /// </summary>
        private void btnDeleteMod_MouseDown(object sender, MouseEventArgs e)
        {
            if (listMods.SelectedItems.Count == 0)
            {
                MessageBox.Show(langManager[11], langManager[10], MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Mod mod = listMods.SelectedItems[0].Tag as Mod;
            if (mod == null)
            {
                MessageBox.Show(langManager[12], langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var confirm = MessageBox.Show(
                langManager[13] + " \"" + mod.Name + "\"?",
                langManager[6],
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (confirm != DialogResult.Yes)
                return;

            var curProfile = GetSelectedProfile();
            if (curProfile == null)
            {
                MessageBox.Show(langManager[14], langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                DeleteMod(mod, curProfile);
            }
            catch (Exception ex)
            {
                MessageBox.Show(langManager[15] + " " + ex.Message, langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Restores the originals the mod replaced, removes its files, its .mod and its INI entries.
        /// </summary>
        private void DeleteMod(Mod mod, GameProfile curProfile)
        {
            // The .mod file in appData and the game folder's .bkp folder, where originals replaced
            // by mods are kept.
            string modFileJson = Path.Combine(appData, "Profiles", curProfile.Id.ToString(), mod.Id.ToString() + ".mod");
            string backupRoot = Path.Combine(curProfile.Path, ".bkp");

            // Processa restauração de backup
            foreach (var f in mod.Files ?? Enumerable.Empty<ModFile>())
            {
                // For a file that replaced a game original, the backup at .bkp/<relative path>
                // goes back; failing that, the newest "<name>_*<ext>" file in the same backup
                // folder by write time. E.g. data/x.dat looks for .bkp/data/x.dat, then
                // .bkp/data/x_*.dat. When no backup is found, the mod's copy stays in place. Other
                // files are simply deleted.
                string destPath = Path.Combine(curProfile.Path, f.RelativePath);

                if (f.ConflictType == FileConflictType.OriginalGame || f.ConflictType == FileConflictType.Both)
                {
                    string? backupPath = Path.Combine(backupRoot, f.RelativePath);
                    if (!File.Exists(backupPath))
                    {
                        var dir = Path.GetDirectoryName(backupPath);
                        var baseName = Path.GetFileNameWithoutExtension(f.RelativePath);
                        var ext = Path.GetExtension(f.RelativePath);
                        if (Directory.Exists(dir))
                        {
                            var timestampedBackup = new DirectoryInfo(dir).GetFiles(baseName + "_*" + ext)
                                .OrderByDescending(fi => fi.LastWriteTime)
                                .FirstOrDefault();
                            if (timestampedBackup != null) backupPath = timestampedBackup.FullName;
                        }
                    }
                    if (File.Exists(backupPath))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(destPath));
                        // File.Move does not overwrite, so an existing file at the target is
                        // deleted first.
                        if (File.Exists(destPath)) File.Delete(destPath);
                        File.Move(backupPath, destPath);
                    }
                }
                else
                {
                    if (File.Exists(destPath)) File.Delete(destPath);
                }
            }

            // ModUtils receives the deleted mod while its .mod file still exists.
            ModUtils.ProcessOtherModConflictsOnDelete(mod, curProfile, appData);

            // Lógica de exclusão de arquivos (remove o .mod e a pasta desativada)
            if (File.Exists(modFileJson)) File.Delete(modFileJson);
            ModProfileIniHelper.RemoveModFromModloaderProfiles(mod, curProfile, appData);

            // A disabled mod's files sit in .Disabled under SanitizeFileName(Name + "_" + Id),
            // built from the current name, so it only matches if the name is the one used when the
            // mod was disabled.
            if (!mod.IsEnabled) // Remove de Disabled
            {
                string? disabledModFolder = Path.Combine(curProfile.Path, ".Disabled", SanitizeFileName(mod.Name + "_" + mod.Id.ToString()));
                if (Directory.Exists(disabledModFolder))
                {
                    Directory.Delete(disabledModFolder, true);
                }
            }
            // The list is loaded, empty game subfolders are swept, and it is loaded again;
            // afterwards the first row is selected if any remain.
            LoadMods(curProfile);
            DeleteAllEmptyFolders(curProfile.Path);

            LoadMods(curProfile);
            if (listMods.Items.Count > 0)
            {
                listMods.Items[0].Selected = true;
                listMods.Items[0].Focused = true;
                listMods.Items[0].EnsureVisible();
            }
        }

        /// <summary>
        /// The first click only shows checkboxes, whose ticks LoadMods set from IsEnabled. The
        /// second click asks whether to apply; without a selected profile edit mode ends without
        /// applying, and on No each tick goes back to its mod's IsEnabled.
        /// </summary>
        private void btnEditMode_MouseDown(object sender, MouseEventArgs e)
        {
            // Se não está em modo de edição, apenas entra no modo de edição
            if (!isEditMode)
            {
                isEditMode = true;
                EditModeAppearence(true);
                listMods.CheckBoxes = true;
                return; // Sai aqui, não executa o restante
            }

            // Se está em modo de edição, processa as mudanças
            var result = MessageBox.Show(langManager[58], langManager[59], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            GameProfile profile = GetSelectedProfile();
            if (profile == null)
            {
                isEditMode = false;
                EditModeAppearence(false);
                listMods.CheckBoxes = false;
                return;
            }

            if (result == DialogResult.Yes)
            {
                ApplyEditMode(profile);
            }
            else
            {
                // Se usuário escolheu sair do modo sem salvar, restaura o estado original
                foreach (ListViewItem item in listMods.Items)
                {
                    var mod = item.Tag as Mod;
                    if (mod != null)
                    {
                        item.Checked = mod.IsEnabled;
                    }
                }
            }

            // Sai do modo de edição de qualquer forma depois de processar
            isEditMode = false;
            EditModeAppearence(false);
            listMods.CheckBoxes = false;
        }

        /// <summary>
        /// Applies the ticks of edit mode: unticked mods are disabled first, then ticked ones are
        /// restored through the mod dialog.
        /// </summary>
        private void ApplyEditMode(GameProfile profile)
        {
            // Collects only mods whose tick differs from IsEnabled, and sets IsEnabled in memory
            // before any file is moved. When one mod is unticked and another ticked in the same
            // pass, the unticked one is handled first.
            List<Mod> mdsenableds = new List<Mod>();
            List<Mod> mdsdisableds = new List<Mod>();

            // Primeiro, atualiza o estado lógico de todos os mods na lista
            foreach (ListViewItem item in listMods.Items)
            {
                if (item.Tag is Mod mod)
                {
                    bool isChecked = item.Checked;

                    // A alteração de estado (IsEnabled) é lógica para o ManageMods saber
                    // se deve processar backups/conflitos normalmente na ativação/desativação
                    if (isChecked != mod.IsEnabled)
                    {
                        if (isChecked)
                            mdsenableds.Add(mod);
                        else
                            mdsdisableds.Add(mod);
                        mod.IsEnabled = isChecked;
                    }
                }
            }

            // 1. Processar DESATIVAÇÕES: Mover arquivos FÍSICOS
            var modsToProcess = listMods.Items.Cast<ListViewItem>()
                                 .Where(i => i.Tag is Mod)
                                 .Select(i => (Mod)i.Tag)
                                 .ToList();
            // Each disable removes the mod from the modloader profile INI, moves its files, points
            // Path and every FullPath at its .Disabled folder and saves the .mod; an error is
            // shown for that mod and the loop goes on.
            foreach (var mod in mdsdisableds)
            {
                try
                {
                    // Remove do profile.ini
                    ModProfileIniHelper.RemoveModFromModloaderProfiles(mod, profile, appData);

                    // 1. Define o novo caminho físico na subpasta (Disabled)
                    string disabledPath = Path.Combine(profile.Path, ".Disabled", SanitizeFileName(mod.Name + "_" + mod.Id.ToString()));

                    // 2. Mova os arquivos físicos imediatamente para que os backups subam se for o caso
                    MoveModFilesToDisabled(mod, profile, modsToProcess);

                    // 3. Atualiza o objeto em memória
                    mod.Path = disabledPath;
                    foreach (var modFile in mod.Files)
                    {
                        // Atualiza o caminho completo caso um ou todos os arquivos tenham sido movidos
                        modFile.FullPath = Path.Combine(disabledPath, modFile.RelativePath);

                    }

                    // 4. Salva
                    SaveMod(mod, profile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(langManager[76] + " " + mod.Name + ": " + ex.Message,
                                        langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Read after the disables, so the restore dialog sees the mods as they now are on
            // disk.
            var currentMods = LoadMods(profile);
            // 2. PROCESSO CENTRALIZADO PARA ATIVAÇÕES
            foreach (var mod in mdsenableds)
            {
                try
                {
                    // A mod with no .Disabled folder has nothing to move back and is only flagged
                    // enabled. Otherwise ModForm restores it: OK saves it enabled and runs
                    // conflict handling, cancel saves it disabled. currentMods is reread after
                    // each, so the next dialog sees the result of the previous one.
                    string sourceFolder = Path.Combine(profile.Path, ".Disabled", SanitizeFileName(mod.Name + "_" + mod.Id.ToString()));
                    if (!Directory.Exists(sourceFolder))
                    {
                        mod.IsEnabled = true;
                        SaveMod(mod, profile);
                    }
                    else
                    {
                        using (var modForm = new ModForm())
                        {
                            modForm.IsRestorationMode = true;
                            modForm.IsNewMod = true;
                            modForm.CurrentProfile = profile;
                            modForm.ExistingMods = currentMods;
                            modForm.CurrentMod = mod;
                            modForm.UpdateUserSettings(MetroTheme, MetroStyle, Language);

                            if (modForm.ShowDialog() == DialogResult.OK)
                            {
                                mod.IsEnabled = true;
                                SaveMod(mod, profile);
                                ModUtils.ProcessOtherModConflicts(mod, profile, LoadMods(profile), appData);
                            }
                            else
                            {
                                mod.IsEnabled = false;
                                SaveMod(mod, profile);
                            }
                        }
                        currentMods = LoadMods(profile);
                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(langManager[77] + " " + mod.Name + ": " + ex.Message,
                                    langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                }


            }



            // Errors while sweeping empty folders are ignored; the last LoadMods shows the final
            // state.
            try { DeleteAllEmptyFolders(profile.Path); } catch { }
            LoadMods(profile);
        }

        /// <summary>
        /// Moves each of the mod's files from the game folder into .Disabled/&lt;safe
        /// name&gt;/&lt;relative path&gt;, falling back to the recorded FullPath when the game copy
        /// is missing. E.g. name "Car:1" with Id g and file models/a.dff goes to
        /// .Disabled/Car1_g/models/a.dff, the colon being an invalid file-name character. Each
        /// file's errors are swallowed, so one failure does not stop the rest.
        /// </summary>
        private void MoveModFilesToDisabled(Mod mod, GameProfile profile, List<Mod> currentMods)
        {
            if (mod == null) return;

            // Nova convenção: subpasta com nome descritivo (Nome_GUID) para facilitar identificação
            string safeName = SanitizeFileName(mod.Name + "_" + mod.Id.ToString());
            var disabledModFolder = Path.Combine(profile.Path, ".Disabled", safeName);

            // Move cada arquivo físico do mod para a subpasta preservando estrutura relativa
            foreach (var mf in mod.Files ?? Enumerable.Empty<ModFile>())
            {
                try
                {

                    string originalPath = Path.Combine(profile.Path, mf.RelativePath);
                    string destPath = Path.Combine(disabledModFolder, mf.RelativePath);

                    // Cria estrutura de pastas no destino
                    var destDir = Path.GetDirectoryName(destPath);
                    if (!Directory.Exists(destDir))
                        Directory.CreateDirectory(destDir);

                    // Se arquivo original existe, move/sobrescreve
                    if (File.Exists(originalPath))
                    {
                        if (File.Exists(destPath))
                            File.Delete(destPath); // garante overwrite em Windows
                        File.Move(originalPath, destPath);
                    }
                    else
                    {
                        // Se já consta no mod.Files com FullPath, tenta local a partir desse caminho
                        if (!string.IsNullOrWhiteSpace(mf.FullPath) && File.Exists(mf.FullPath))
                        {
                            if (File.Exists(destPath))
                                File.Delete(destPath);
                            File.Move(mf.FullPath, destPath);
                        }
                    }
                    // FullPath is set to the target even when neither source file existed.
                    mf.FullPath = destPath;

                    // Restaura o backup do original (ou o backup datado mais recente):
                    if (mf.ConflictType == FileConflictType.OriginalGame || mf.ConflictType == FileConflictType.Both)
                    {
                        try
                        {
                            // After moving a file that had replaced an original, the backup is
                            // moved back into the game folder, using the same
                            // exact-then-newest-dated lookup as DeleteMod.
                            var bkpRoot = Path.Combine(profile.Path, ".bkp");
                            var backupCandidate = Path.Combine(bkpRoot, mf.RelativePath);
                            string? backupPath = null;
                            if (File.Exists(backupCandidate)) backupPath = backupCandidate;
                            else
                            {
                                var dir = Path.GetDirectoryName(backupCandidate);
                                var baseName = Path.GetFileNameWithoutExtension(mf.RelativePath);
                                var ext = Path.GetExtension(mf.RelativePath);
                                if (Directory.Exists(dir))
                                {
                                    var timestampedBackup = new DirectoryInfo(dir).GetFiles(baseName + "_*" + ext).OrderByDescending(fi => fi.LastWriteTime).FirstOrDefault();
                                    if (timestampedBackup != null) backupPath = timestampedBackup.FullName;
                                }
                            }

                            if (!string.IsNullOrWhiteSpace(backupPath) && File.Exists(backupPath))
                            {
                                // 1) Coloca o original de volta
                                var originalDest = Path.Combine(profile.Path, mf.RelativePath);
                                var originalDir = Path.GetDirectoryName(originalDest);
                                if (!Directory.Exists(originalDir)) Directory.CreateDirectory(originalDir);
                                // 2) Substitui o arquivo existente pelo backup
                                if (File.Exists(originalDest)) File.Delete(originalDest);
                                File.Move(backupPath, originalDest);

                            }
                        }
                        catch { }
                    }
                }
                catch { }
            }

            // Atualiza o caminho lógico do mod para refletir a pasta disabled
            mod.Path = disabledModFolder;

            // Errors from ModUtils are ignored here as well.
            try
            {
                // Desabilita mod e promove arquivos agora não conflitantes
                ModUtils.ProcessOtherModConflictsOnDelete(mod, profile, appData);
            }
            catch { }
        }




        // Garante subpasta somente para caracteres válidos
        private string SanitizeFileName(string input)
        {
            // Drops invalid file-name characters instead of replacing them: "A/B" gives "AB", and
            // blank input or input made only of invalid characters gives "mod".
            if (string.IsNullOrWhiteSpace(input)) return "mod";
            var invalid = Path.GetInvalidFileNameChars();
            string safe = new string(input.Where(ch => !invalid.Contains(ch)).ToArray());
            return string.IsNullOrWhiteSpace(safe) ? "mod" : safe;
        }


        // Troca caracteres inválidos de nome de arquivo por '_'
        private string SanitizeFileName2(string name)
        {
            // Replaces each invalid character with '_' instead, so "A/B" gives "A_B"; the two
            // sanitizers give different names for the same input. A null name throws.
            foreach (char c in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(c, '_');
            }
            return name;
        }


        /// <summary>
        /// Reapplies the edit-mode colors when the pointer leaves, keeping the on or off look.
        /// </summary>
        private void btnEditMode_MouseLeave(object sender, EventArgs e)
        {
            EditModeAppearence(isEditMode);
        }

        /// <summary>
        /// Launches the multiplayer or single-player executable chosen by the toggle, after
        /// checking that the file exists, with the executable's own folder as working directory.
        /// </summary>
        private void btnStartGame_MouseDown(object sender, MouseEventArgs e)
        {
            // Pega o profile selecionado
            if (CurrentProfile == null)
            {
                MessageBox.Show(langManager[14], langManager[10], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string pathToUse = null;

            // For a profile without MultiPath, ChangeAvailabilityState has already switched the
            // hidden toggle off, so this takes ExePath.
            if (toggleMulti.Checked)
            {
                // Usa o caminho do multiplayer
                if (!string.IsNullOrWhiteSpace(CurrentProfile.MultiPath) && File.Exists(CurrentProfile.MultiPath))
                {
                    pathToUse = CurrentProfile.MultiPath;
                }
                else
                {
                    MessageBox.Show(langManager[41], langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Usa o caminho padrão (singleplayer)
                if (!string.IsNullOrWhiteSpace(CurrentProfile.ExePath) && File.Exists(CurrentProfile.ExePath))
                {
                    pathToUse = CurrentProfile.ExePath;
                }
                else
                {
                    MessageBox.Show(langManager[42], langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // With UseShellExecute on, Process.Start can return null, in which case no after-start
            // action runs.
            try
            {
                var process = Process.Start(new ProcessStartInfo
                {
                    FileName = pathToUse,
                    WorkingDirectory = Path.GetDirectoryName(pathToUse),
                    UseShellExecute = true
                });

                // Gerencia o comportamento pós-launch com base no ComboBox
                if (process != null)
                {
                    // The selected text is compared with the current language's texts, which match
                    // because LoadComboBoxes builds the items in that language. Minimize hides the
                    // form and shows the tray icon; Close goes through FormClosing, so settings
                    // are saved.
                    string selectedOption = cbAfterStart.SelectedItem?.ToString();

                    if (selectedOption == langManager[51]) // Minimize
                    {
                        // Minimiza para a bandeja
                        this.Hide();
                        trayIcon.Visible = true;
                    }
                    else if (selectedOption == langManager[52]) // Close
                    {
                        // Fecha o aplicativo após iniciar o jogo
                        this.Close();
                    }
                    // Se "No Action", não faz nada
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(langManager[43] + " " + ex.Message, langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Setting widths in AdjustListModsColumns raises this event again; the flag makes that
        /// nested call return. A drag on a header therefore ends with the fitted widths restored.
        /// </summary>
        private void listMods_ColumnWidthChanged(object sender, ColumnWidthChangedEventArgs e)
        {
            if (adjustingColumns) return;

            adjustingColumns = true;
            AdjustListModsColumns();
            adjustingColumns = false;
        }

        /// <summary>
        /// Clicking the same column flips the direction, another column starts ascending; e.g.
        /// clicking column 1 twice sorts ascending, then descending. A new comparer is set and Sort
        /// applied each time.
        /// </summary>
        private void listMods_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Inverte a ordem ao clicar na mesma coluna
            if (e.Column == sortColumn)
                sortOrder = sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            else
            {
                sortColumn = e.Column;
                sortOrder = SortOrder.Ascending;
            }

            // Aplica o comparer
            listMods.ListViewItemSorter = new ListViewItemComparer(sortColumn, sortOrder);
            listMods.Sort();
        }

        /// <summary>
        /// Checks that the executable for the new state exists; if not, an error is shown and the
        /// toggle is switched off, which may run this handler again for the single-player path.
        /// Then the Profile line in modloader/modloader.ini beside that executable is set to multi
        /// or single, so only the folder of the chosen executable is written.
        /// </summary>
        private void toggleMulti_CheckedChanged(object sender, EventArgs e)
        {
            if (CurrentProfile == null)
                return;

            // Pega o perfil selecionado
            var profile = CurrentProfile;

            string pathToCheck = toggleMulti.Checked ? profile.MultiPath : profile.ExePath;

            // Garante que o caminho existe e é um arquivo válido
            if (string.IsNullOrWhiteSpace(pathToCheck) || !File.Exists(pathToCheck))
            {
                MessageBox.Show(toggleMulti.Checked ? langManager[41] : langManager[42], langManager[8], MessageBoxButtons.OK, MessageBoxIcon.Error);
                toggleMulti.Checked = false; // Desfaz a mudança
                return;
            }

            // Caminho do modloader.ini
            var modloaderFolder = Path.Combine(Path.GetDirectoryName(pathToCheck), "modloader");
            var modloaderIni = Path.Combine(modloaderFolder, "modloader.ini");

            // Cria diretório se não existir
            if (!Directory.Exists(modloaderFolder))
                Directory.CreateDirectory(modloaderFolder);

            // Cria arquivo base caso não exista
            if (!File.Exists(modloaderIni))
            {
                // The default content already has a Profile line under [Folder.Config], so the
                // search below finds it.
                File.WriteAllText(modloaderIni,
"[Folder.Config]\r\nProfile = single\r\n\r\n[Profiles.Default.Config]\r\nExcludeAllMods = false\r\nIgnoreAllMods = false\r\nParents = $None\r\n\r\n[Profiles.Default.Priority]\r\n\r\n[Profiles.Default.IgnoreFiles]\r\n\r\n[Profiles.Default.IgnoreMods]\r\n\r\n[Profiles.Default.IncludeMods]\r\n\r\n[Profiles.Default.ExclusiveMods]");
            }

            // Lê todas as linhas do modloader.ini
            var lines = File.ReadAllLines(modloaderIni).ToList();

            // Edita a linha Profile dentro de [Folder.Config]
            bool replaced = false;
            // The first line whose trimmed start is "Profile", ignoring case, is replaced in
            // whatever section it sits; section headers start with '[' and do not match. E.g.
            // "Profile = single" becomes "Profile = multi". If none exists the line goes under
            // [Folder.Config], or at the top when that section is missing.
            for (int i = 0; i < lines.Count; i++)
            {
                var trimmed = lines[i].TrimStart();
                if (trimmed.StartsWith("Profile", StringComparison.OrdinalIgnoreCase))
                {
                    lines[i] = "Profile = " + (toggleMulti.Checked ? "multi" : "single");
                    replaced = true;
                    break;
                }
            }
            // Se não encontrar, adiciona abaixo do [Folder.Config]
            if (!replaced)
            {
                var cfgSection = lines.FindIndex(l => l.Trim().Equals("[Folder.Config]", StringComparison.OrdinalIgnoreCase));
                if (cfgSection >= 0)
                    lines.Insert(cfgSection + 1, "Profile = " + (toggleMulti.Checked ? "multi" : "single"));
                else
                    lines.Insert(0, "Profile = " + (toggleMulti.Checked ? "multi" : "single"));
            }

            // Salva de volta no arquivo
            File.WriteAllLines(modloaderIni, lines);
        }

        /// <summary>
        /// Deletes empty folders bottom-up, including rootPath itself when it ends up empty: a/b/c
        /// holding no files removes c, then b, then a. A failure to delete one folder is ignored.
        /// </summary>
        private void DeleteAllEmptyFolders(string rootPath)
        {
            // Se o diretório não existir, não faz nada
            if (!Directory.Exists(rootPath)) return;

            // 1. Processamento Recursivo PRIMEIRO (De baixo para cima):
            // Garante que processamos os filhos antes de tentar apagar o pai.
            foreach (var subDir in Directory.GetDirectories(rootPath))
            {
                DeleteAllEmptyFolders(subDir);
            }

            // 2. Processamento do Diretório Atual:
            try
            {
                // Verifica se não tem arquivos E não tem subpastas (agora que as subpastas vazias já tentaram se limpar)
                if (Directory.GetFiles(rootPath).Length == 0 && Directory.GetDirectories(rootPath).Length == 0)
                {
                    Directory.Delete(rootPath);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds URIs for both paths and asks for the relative one; the trailing separator makes
        /// the base count as a folder. E.g. base D:\Game and path D:\Game\data\x.dat give
        /// data\x.dat, while without the separator the result would start with Game. Unescaping
        /// turns %20 back into a space.
        /// </summary>
        internal static string GetRelativePath(string relativeTo, string path)
        {
            var uri = new Uri(path);
            var relativeToWithSlash = relativeTo.EndsWith(Path.DirectorySeparatorChar.ToString())
                                      ? relativeTo
                                      : relativeTo + Path.DirectorySeparatorChar;
            var relativeUri = new Uri(relativeToWithSlash);
            return Uri.UnescapeDataString(relativeUri.MakeRelativeUri(uri).ToString().Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// MinimumSize is set when a drag starts, so the system stops the drag at minWidth by
        /// minHeight.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            base.OnResizeBegin(e);
            // Garante que não permitirá setar MinimumSize abaixo do seu requisito mesmo no resizing interativo
            this.MinimumSize = new Size(this.minWidth, this.minHeight);
        }

        /// <summary>
        /// Clamps after the drag in case the size still ended below the minimum.
        /// </summary>
        protected override void OnResizeEnd(EventArgs e)
        {
            base.OnResizeEnd(e);
            // Garante que o tamanho não fique abaixo do mínimo permitido
            if (this.Width < minWidth)
                this.Width = minWidth;
            if (this.Height < minHeight)
                this.Height = minHeight;
        }

        /// <summary>
        /// MetroForm's Resizable is off while maximized and on otherwise; every size change also
        /// refits the list columns.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // Se a janela está maximizada, desliga o resize
            Resizable = (this.WindowState != FormWindowState.Maximized);

            
            AdjustListModsColumns();
        }

        /// <summary>
        /// Gives the status column 100 pixels and the name column the rest minus 18 for a vertical
        /// scroll bar: a 556-pixel client width gives 438 and 100. At 118 or less the name column
        /// falls back to 50. Does nothing until ConfigureListMods has added both columns.
        /// </summary>
        private void AdjustListModsColumns()
        {
            if (listMods.Columns.Count < 2)
                return;

            // Largura total da área de conteúdo da ListView
            int totalWidth = listMods.ClientSize.Width;

            // Largura fixa para a coluna Status
            int statusColWidth = 100;

            // Largura máxima possível para a coluna Nome (descontando a largura do Status e do possível scroll)
            // Subtrai 18 para garantir que o scroll vertical caiba se necessário
            int nameColWidth = totalWidth - statusColWidth - 18;

            // Protege contra valores negativos
            listMods.Columns[0].Width = nameColWidth > 0 ? nameColWidth : 50;
            listMods.Columns[1].Width = statusColWidth;
        }



        /// <summary>
        /// Saves the last file path to application settings and the user settings to user.xml; this
        /// runs for every close, including the tray menu and the Close after-start option.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            VelveLia.Properties.Settings.Default.UltimoArquivo = caminhoArquivoAtual;
            VelveLia.Properties.Settings.Default.Save();
            SaveUserSettings();
            // Disposing hides the tray icon, so none is left behind after exit.
            trayIcon?.Dispose();
        }




    }

}
