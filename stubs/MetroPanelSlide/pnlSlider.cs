// Stand-in for the MetroPanelSlide library: a user control laid over its owner form.
using System;
using System.Windows.Forms;
using MetroFramework.Components;
using MetroFramework.Controls;

namespace MetroPanelSlide.Panel
{
    public class pnlSlider : MetroUserControl
    {
        protected Form _owner;
        public MetroStyleManager metroStyleManager;

        public event EventHandler Shown;

        public pnlSlider(Form owner)
        {
            _owner = owner;
            metroStyleManager = new MetroStyleManager { Owner = this };
        }

        public void swipe(bool show = true)
        {
            if (show)
            {
                Dock = DockStyle.Fill;
                _owner.Controls.Add(this);
                BringToFront();
                Visible = true;
                Shown?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                // Taken off the owner now; disposed once the current event (often our own click) has returned.
                Visible = false;
                if (Parent != null)
                    Parent.Controls.Remove(this);
                if (_owner.IsHandleCreated)
                    _owner.BeginInvoke(new MethodInvoker(Dispose));
                else
                    Dispose();
            }
        }
    }
}
