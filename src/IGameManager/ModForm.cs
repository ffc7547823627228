// SKELETON: to be replaced by the full implementation.
using System.Collections.Generic;
using MetroFramework;
using MetroFramework.Forms;

namespace VelveLia.IGameManager
{
    public partial class ModForm : MetroForm
    {
        public bool IsNewMod { get; set; } = true;
        public bool IsRestorationMode { get; set; }
        public GameProfile CurrentProfile { get; set; }
        public List<Mod> ExistingMods { get; set; } = new List<Mod>();
        public Mod CurrentMod { get; set; }
        public ModForm() { }
        public ModForm(Mod mod, GameProfile profile, List<Mod> existingMods) : this() { CurrentMod = mod; CurrentProfile = profile; ExistingMods = existingMods; IsNewMod = false; }
        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language) { }
    }
}
