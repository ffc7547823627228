/*
 * Tests the custom WindowBar both inside the main window and on bare forms built by NewBar. Menu
 * buttons are pressed by invoking the protected OnMouseDown, which opens a ContextMenuStrip on the
 * bar; picking an item or calling HideContextMenu sets that strip back to null. Further tests
 * cover the bar's width, the message filter that closes an open menu on outside clicks, and the
 * caption buttons acting on the owner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace VelveLia.Tests
{
    public class WindowBarTests : TestBase
    {
        private static void Press(Control button)
        {
            // OnMouseDown is protected, so it is reached by reflection with a left click at 5,5
            // inside the button.
            Call(button, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        private static WindowBar NewBar(Form owner)
        {
            // FixedPos and BaseHeight give the bar the top-left position and the 30-pixel height
            // seen in the Bounds checks.
            var bar = new WindowBar { FixedPos = new Point(0, 0), BaseHeight = 30, Owner = owner };
            owner.Controls.Add(bar);
            return bar;
        }

        [Fact]
        public void Form1TitleBar_MenusMapToItems_LanguageMenuSwitchesTexts()
        {
            using (var form = new Form1())
            {
                form.Show();
                var bar = Get<WindowBar>(form, "windowBar1");
                var buttons = Get<List<CustomButton>>(bar, "menuButtons");
                Assert.Equal(new[] { "Options", "字" }, new[] { buttons[0].ButtonText, buttons[1].ButtonText });
                Assert.StartsWith("|", bar.Title);

                // Options: Settings (0), separator (1), About (2), as Form1's callback expects.
                Press(buttons[0]);
                var items = bar.ContextMenuStrip.Items;
                Assert.Equal("Settings", items[0].Text);
                Assert.IsType<ToolStripSeparator>(items[1]);
                Assert.Equal("About", items[2].Text);

                Press(buttons[1]);
                items = bar.ContextMenuStrip.Items;
                Assert.Equal(new[] { "en", "ptbr" }, new[] { items[0].Text, items[1].Text });
                // Choosing ptbr closes the menu and rebuilds the buttons, so the list is fetched
                // again before its texts are checked.
                items[1].PerformClick();

                Assert.Equal("ptbr", form.Language);
                Assert.Null(bar.ContextMenuStrip);
                buttons = Get<List<CustomButton>>(bar, "menuButtons");
                Assert.Equal(2, buttons.Count);
                Assert.Equal("Opções", buttons[0].ButtonText);
            }
        }

        [Fact]
        public void Width_FollowsOwnerClientArea_AfterForcedWidthAndResize()
        {
            using (var owner = new Form { ClientSize = new Size(400, 300) })
            {
                var bar = NewBar(owner);
                owner.Show();
                bar.Width = 1;
                // Assigned widths, even 1 and -1, are overridden; the bar keeps the owner's
                // 400-pixel client width, and widening the client area to 640 widens it too.
                bar.Width = -1;
                Assert.Equal(new Rectangle(0, 0, 400, 30), bar.Bounds);

                owner.ClientSize = new Size(640, 300);
                Assert.Equal(new Rectangle(0, 0, 640, 30), bar.Bounds);
            }
        }

        [Fact]
        public void Menu_IndexCountsSeparators_HideContextMenuClosesOnlyAnOpenMenu()
        {
            using (var owner = new Form())
            {
                var bar = NewBar(owner);
                owner.Show();
                // Hiding with no menu open does nothing and leaves the strip null.
                bar.HideContextMenu();
                Assert.Null(bar.ContextMenuStrip);

                int chosen = -1;
                // "-" becomes a separator but still takes an index, so "b" is item 2 and its click
                // reports 2.
                bar.AddButton("M", new List<string> { "a", "-", "b" }, i => chosen = i);
                var button = Get<List<CustomButton>>(bar, "menuButtons")[0];
                Press(button);
                Assert.True(bar.ContextMenuStrip.Visible);
                bar.HideContextMenu();
                Assert.Null(bar.ContextMenuStrip);

                Press(button);
                bar.ContextMenuStrip.Items[2].PerformClick();
                Assert.Equal(2, chosen);
                Assert.Null(bar.ContextMenuStrip);

                // The message filter lets a click on the open menu through; a click outside the
                // bar and the menu closes it.
                Press(button);
                var menu = bar.ContextMenuStrip.Bounds;
                var filter = new WindowBarMessageFilter(bar);
                // The message carries no window or coordinates; the test places the cursor
                // instead, first inside the menu, then 50 pixels past its bottom-right corner.
                var click = Message.Create(IntPtr.Zero, WindowBar.WM_LBUTTONDOWN, IntPtr.Zero, IntPtr.Zero);
                Cursor.Position = new Point(menu.X + 5, menu.Y + 5);
                Assert.False(filter.PreFilterMessage(ref click));
                Assert.True(bar.ContextMenuStrip.Visible);
                Cursor.Position = new Point(menu.Right + 50, menu.Bottom + 50);
                // In both cases the filter returns false, so the click is not swallowed; an
                // outside click only closes the menu.
                Assert.False(filter.PreFilterMessage(ref click));
                Assert.Null(bar.ContextMenuStrip);
            }
        }

        [Fact]
        public void CaptionButtons_ActOnOwner_OnlyWhenFlagged()
        {
            using (var owner = new Form())
            {
                var bar = NewBar(owner);
                bar.MinimizeButton = true;
                bar.CloseButton = true;
                // Mono reads the state back from the window manager once shown, so minimize is
                // checked before Show.
                Press(Get<CustomButton>(bar, "btnMinimize"));
                Assert.Equal(FormWindowState.Minimized, owner.WindowState);
                owner.WindowState = FormWindowState.Normal;

                owner.Show();
                var max = Get<CustomButton>(bar, "btnMaximize");
                // The maximize button stays hidden until MaximizeButton is set, even once the form
                // is shown.
                Assert.False(max.Visible);
                bar.MaximizeButton = true;
                Assert.True(max.Visible);

                var normal = owner.Bounds;
                Press(max);
                // Maximizing fills the working area of the owner's screen; a second press restores
                // the bounds saved before.
                Assert.Equal(Screen.FromControl(owner).WorkingArea, owner.Bounds);
                Press(max);
                Assert.Equal(normal, owner.Bounds);

                bool closed = false;
                owner.FormClosed += (s, e) => closed = true;
                Press(Get<CustomButton>(bar, "btnClose"));
                Assert.True(closed);
            }
        }
    }
}
