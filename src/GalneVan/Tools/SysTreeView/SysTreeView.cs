/*
 * Makes a TreeView paint through WinForms double buffering. The constructor turns on user
 * painting, and OnPaint then has the native tree control draw its client area into the buffered
 * Graphics by passing WM_PRINTCLIENT to the default window procedure. WndProc answers
 * background-erase requests itself and stops left double-clicks before they reach the base
 * handler.
 */
using System;
using System.Windows.Forms;


namespace GalneVan.Tools.SysTreeView
{
    public class SysTreeView : TreeView
    {
         #region Imports

        #region Win32 API Constants

        private const int WM_ERASEBKGND = 0x14;
        private const int WM_PRINTCLIENT = 0x318;
        private const int PRF_CLIENT = 0x00000004;
        private const int WM_PAINT = 0x000F;
        private const int WM_LBUTTONDBLCLK = 0x0203;
        
        #endregion

        #region Constructor

        public SysTreeView()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        #endregion

        #region Overrides

        protected override void OnPaint(PaintEventArgs e)
        {
            // The native drawing runs only while UserPaint is set. base.OnPaint runs afterwards
            // either way, so Paint handlers still draw on top of the tree.
            if (this.GetStyle(ControlStyles.UserPaint))
            {
                Message m = new Message();
                m.HWnd = this.Handle;
                m.Msg = WM_PRINTCLIENT;
                // The HDC taken from the buffered Graphics must be released before that Graphics
                // is used again, which is why ReleaseHdc follows right after the native call.
                m.WParam = e.Graphics.GetHdc();
                m.LParam = (IntPtr)PRF_CLIENT;
                this.DefWndProc(ref m);

                e.Graphics.ReleaseHdc(m.WParam);
            }

            base.OnPaint(e);
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_ERASEBKGND:
                    // Reporting the background as already erased skips a clear to the back colour
                    // before every paint, which would flicker because OnPaint covers the client
                    // area anyway.
                    m.Result = new System.IntPtr(1);
                    return;
                // Returning without calling base means a left double-click never reaches
                // base.WndProc, so neither the native tree nor the WinForms handling sees it.
                case WM_LBUTTONDBLCLK:
                    m.Result = System.IntPtr.Zero;
                    return;
                case WM_PAINT:
                    break;
            }
            base.WndProc(ref m);
        }

        #endregion
        #endregion

    }
}
