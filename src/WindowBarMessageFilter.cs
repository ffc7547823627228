using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace VelveLia {
    /// <summary>
    /// Installed through Application.AddMessageFilter, so it sees every queued message for the
    /// thread before any control; returning true stops dispatch.
    /// </summary>
    public class WindowBarMessageFilter : IMessageFilter {
        private const int WM_MOUSEWHEEL = 0x020A;

        private readonly WindowBar windowBar;

        public WindowBarMessageFilter(WindowBar windowBar) {
            this.windowBar = windowBar;
        }

        /// <summary>
        /// Wheel and non-client button messages are tested as well, so scrolling or clicking
        /// another window's title bar also closes the menu.
        /// </summary>
        public bool PreFilterMessage(ref Message m) {
            // Check for mouse button down (left, middle, right), wheel, or left-button drag
            if (m.Msg == WindowBar.WM_LBUTTONDOWN ||
                m.Msg == WindowBar.WM_MBUTTONDOWN ||
                m.Msg == WindowBar.WM_RBUTTONDOWN ||
                m.Msg == WindowBar.WM_NCLBUTTONDOWN ||
                m.Msg == WindowBar.WM_NCMBUTTONDOWN ||
                m.Msg == WindowBar.WM_NCRBUTTONDOWN ||
                m.Msg == WM_MOUSEWHEEL ||
                m.Msg == WindowBar.WM_MOUSEMOVE && Control.MouseButtons.HasFlag(MouseButtons.Left)) {
                // Check if cursor is outside WindowBar
                if (!windowBar.RectangleToScreen(windowBar.ClientRectangle).Contains(Cursor.Position)) {
                    // Hide context menu if cursor is outside both WindowBar and context menu
                    if (windowBar.ContextMenuStrip != null && windowBar.ContextMenuStrip.Visible) {
                        // ContextMenuStrip.Bounds is taken in screen coordinates, matching
                        // Cursor.Position, so clicks on the open menu reach it and leave it open.
                        if (windowBar.ContextMenuStrip.Bounds.Contains(Cursor.Position)) {
                            return false; // Let the menu handle the message
                        }
                    }
                    // Also reached when no menu is open, so HideContextMenu must tolerate that.
                    windowBar.HideContextMenu();
                }
            }
            return false; // Continue processing the message
        }
    }
}
