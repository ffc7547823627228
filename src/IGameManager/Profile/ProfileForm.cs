// SKELETON: to be replaced by the full implementation.
using MetroFramework;
using MetroFramework.Forms;

namespace VelveLia.IGameManager.Profile
{
    public partial class ProfileForm : MetroForm
    {
        public GameProfile Profile { get; private set; }
        public ProfileForm() { }
        public ProfileForm(GameProfile profile) : this() { Profile = profile; }
        public void UpdateUserSettings(MetroThemeStyle theme, MetroColorStyle style, string language) { }
    }
}
