/*
 * Scoped helpers that change one Graphics setting when built and put the saved value back in
 * Dispose, for use in using blocks. UseAntiAlias switches smoothing to antialiasing,
 * UseClearTypeGridFit switches text rendering to ClearType grid fitting, and UseClipping narrows
 * the clip to its intersection with a path or region. Each object restores only the value it saved
 * itself. Nested scopes therefore end in the original state only if they are disposed in reverse
 * order.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Office2007Renderer
{
    public class UseAntiAlias : IDisposable
    {
        private Graphics _g;
        private System.Drawing.Drawing2D.SmoothingMode _old;
        /// <summary>
        /// The current mode is read before it is overwritten, so Dispose can restore whatever was
        /// active, not a fixed default.
        /// </summary>
        public UseAntiAlias(Graphics g)
        {
            _g = g;
            _old = _g.SmoothingMode;
            _g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        }
        public void Dispose()
        {
            _g.SmoothingMode = _old;
        }
    }

    public class UseClearTypeGridFit : IDisposable
    {
        private Graphics _g;
        private System.Drawing.Text.TextRenderingHint _old;
        public UseClearTypeGridFit(Graphics g)
        {
            _g = g;
            _old = _g.TextRenderingHint;
            _g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
        }
        public void Dispose()
        {
            _g.TextRenderingHint = _old;
        }
    }

    public class UseClipping : IDisposable
    {
        private Graphics _g;
        private Region _old;
        /// <summary>
        /// The clip is narrowed by intersecting a clone of the saved region, which leaves _old
        /// unchanged for Dispose to restore.
        /// </summary>
        public UseClipping(Graphics g, System.Drawing.Drawing2D.GraphicsPath path)
        {
            _g = g;
            _old = g.Clip;
            Region _new = _old.Clone();
            _new.Intersect(path);
            _g.Clip = _new;
            _new.Dispose();
        }
        public UseClipping(Graphics g, Region region)
        {
            _g = g;
            _old = g.Clip;
            Region _new = _old.Clone();
            _new.Intersect(region);
            _g.Clip = _new;
            _new.Dispose();
        }
        /// <summary>
        /// Assigns the saved region back and then disposes it, because this object took it from the
        /// Clip getter and holds the only reference.
        /// </summary>
        public void Dispose()
        {
            _g.Clip = _old;
            _old.Dispose();
        }
    }
}
