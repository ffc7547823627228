// Stand-in for MetroFramework.Components.MetroStyleManager (the library is not served by any
// package registry): holds a theme and a colour style and applies them to its Owner on Update().
using System.ComponentModel;
using MetroFramework.Forms;

namespace MetroFramework.Components
{
    public class MetroStyleManager : Component
    {
        public MetroForm Owner { get; set; }
        public MetroThemeStyle Theme { get; set; } = MetroThemeStyle.Light;
        public MetroColorStyle Style { get; set; } = MetroColorStyle.Black;

        public void Update()
        {
            Owner?.ApplyStyle(Theme, Style);
        }
    }
}
