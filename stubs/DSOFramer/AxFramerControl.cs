/*
 * Stand-in for the DSOFramer ActiveX document host (AxDSOFramer.AxFramerControl and its
 * DSOFramer.dsoActivationPolicy enum), which hosts Word, Excel and PowerPoint in a window. There is
 * no COM, ActiveX or Office here, so this is a plain control: Open shows the name of the file it
 * is given, and the host's settings are kept as plain values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DSOFramer
{
    public enum dsoActivationPolicy
    {
        dsoDefaultBehavior = 0,
        dsoKeepUIActiveOnAppDeactive = 1
    }
}

namespace AxDSOFramer
{
    public class AxFramerControl : Control, ISupportInitialize
    {
        private readonly Label m_lblFile;

        public AxFramerControl()
        {
            m_lblFile = new Label();
            m_lblFile.Dock = DockStyle.Fill;
            m_lblFile.TextAlign = ContentAlignment.MiddleCenter;
            m_lblFile.BackColor = Color.White;
            Controls.Add(m_lblFile);
        }

        /// <summary>Saved state of the ActiveX control; kept, never read.</summary>
        public AxHost.State OcxState { get; set; }
        public bool Menubar { get; set; }
        public bool MenuAccelerators { get; set; }
        public bool Toolbars { get; set; }
        public bool Titlebar { get; set; }
        public DSOFramer.dsoActivationPolicy ActivationPolicy { get; set; }

        /// <summary>Shows the name of the document instead of hosting it.</summary>
        public void Open(object document)
        {
            string strPath = Convert.ToString(document);
            m_lblFile.Text = strPath.Substring(strPath.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
