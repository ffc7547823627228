// SKELETON: to be replaced by the full implementation.
using MetroFramework;
using MetroFramework.Forms;

namespace VelveLia._Edicao
{
    public partial class SobreForm : MetroForm
    {
        public bool DarkMode { get; set; }
        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language) { }
    }
}
