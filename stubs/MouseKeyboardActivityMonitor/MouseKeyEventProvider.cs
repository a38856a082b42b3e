// Stand-in for MouseKeyEventProvider of MouseKeyboardActivityMonitor. A global mouse hook cannot be made under Mono/X11, so this is an application-wide message filter: it reports only button-ups and wheel turns seen by this application's windows, with screen coordinates.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MouseKeyboardActivityMonitor.Controls
{
    public enum HookType
    {
        Application,
        Global
    }

    public class MouseKeyEventProvider : Component, IMessageFilter
    {
        private const int WM_LBUTTONUP = 0x0202;
        private const int WM_RBUTTONUP = 0x0205;
        private const int WM_MOUSEWHEEL = 0x020A;

        private bool enabled = false;

        public event EventHandler<MouseEventArgs> MouseWheel;
        public event MouseEventHandler MouseClick;

        // Both hook types give the same application-wide filter.
        public HookType HookType { get; set; }

        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                if (value == this.enabled)
                {
                    return;
                }
                this.enabled = value;
                if (value)
                {
                    Application.AddMessageFilter(this);
                }
                else
                {
                    Application.RemoveMessageFilter(this);
                }
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            Point position = Control.MousePosition;
            if ((m.Msg == WM_LBUTTONUP || m.Msg == WM_RBUTTONUP) && this.MouseClick != null)
            {
                MouseButtons button = m.Msg == WM_LBUTTONUP ? MouseButtons.Left : MouseButtons.Right;
                this.MouseClick(this, new MouseEventArgs(button, 1, position.X, position.Y, 0));
            }
            else if (m.Msg == WM_MOUSEWHEEL && this.MouseWheel != null)
            {
                int delta = (short)((m.WParam.ToInt64() >> 16) & 0xFFFF);
                this.MouseWheel(this, new MouseEventArgs(MouseButtons.None, 0, position.X, position.Y, delta));
            }
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            this.Enabled = false;
            base.Dispose(disposing);
        }
    }
}
