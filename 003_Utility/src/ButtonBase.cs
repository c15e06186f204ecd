/*
 * Base of the owner-drawn buttons (RoundButton): it tracks the mouse state in stato, keeps the
 * button's outline in path and its Region (built in the constructor and on every resize, so it
 * exists before the first paint), and draws the text centred over what the subclass painted.
 * Subclasses build and release their pens and brushes in CreatePensBrushes/DisposePensBrushes.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Utility
{
    public class ButtonBase : Control
    {
        protected StatoControllo stato = StatoControllo.Normale;
        protected GraphicsPath path;

        public ButtonBase()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.ResizeRedraw, true);
            Size = new Size(75, 75);
            CreateRegion();
        }

        protected virtual void CreatePensBrushes()
        {
        }

        protected virtual void DisposePensBrushes()
        {
        }

        protected virtual void CreateRegion()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            CreateRegion();
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            base.OnPaint(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            CambiaStato(StatoControllo.MouseOver);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            CambiaStato(StatoControllo.Normale);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                CambiaStato(StatoControllo.Premuto);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            CambiaStato(ClientRectangle.Contains(e.Location) ? StatoControllo.MouseOver : StatoControllo.Normale);
            base.OnMouseUp(e);
        }

        private void CambiaStato(StatoControllo nuovoStato)
        {
            if (stato != nuovoStato)
            {
                stato = nuovoStato;
                Invalidate();
            }
        }
    }
}
