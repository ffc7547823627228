// SKELETON: to be replaced by the full implementation.
using System;
using MetroFramework;
using MetroFramework.Forms;

namespace VelveLia._Edicao
{
    public partial class ConfigsForm : MetroForm
    {
        public event EventHandler cbThemeChanged;
        public event EventHandler cbStyleChanged;
        public MetroThemeStyle SelectedTheme { get; private set; }
        public MetroColorStyle SelectedStyle { get; private set; }
        public MetroThemeStyle MetroTheme { get; set; }
        public MetroColorStyle MetroStyle { get; set; }
        public bool DarkMode { get; set; }
        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language) { }
    }
}
