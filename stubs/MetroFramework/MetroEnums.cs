// Stand-in for MetroFramework's enums (the library is not served by any package registry):
// only the names VelveLia uses.
namespace MetroFramework
{
    public enum MetroThemeStyle
    {
        Light,
        Dark
    }

    // The names Form1.MetroColorStyleToColor reads; each is also a System.Drawing known colour.
    public enum MetroColorStyle
    {
        Black,
        White,
        Silver,
        Blue,
        Green,
        Lime,
        Teal,
        Orange,
        Brown,
        Pink,
        Magenta,
        Purple,
        Red,
        Yellow
    }
}

namespace MetroFramework.Forms
{
    public enum MetroFormShadowType
    {
        None,
        AeroShadow
    }
}
