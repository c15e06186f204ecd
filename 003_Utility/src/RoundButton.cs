/*
 * Paints an elliptical button in two styles: Normale with path gradients and Flat with vertical
 * linear gradients, all colored from BackColor through HLSManager. CreateRegion builds the ellipse
 * path and clips the control to it. CreatePensBrushes builds pens and brushes from that path and
 * does nothing while Region is null, so the region must exist first. OnPaint rebuilds the pens and
 * brushes on every paint and fills and outlines the ellipse by style, Enabled and stato. It then
 * lets the base draw the text on top and disposes the pens and brushes again.
 */
namespace Utility

{
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
/// <summary>
/// Crea un pulsante rotondo.
/// </summary>
public class RoundButton : ButtonBase
{  
    // Variabili locali.
    private Pen nPen;            // Penna per il disegno del contorno (Normale).
    private Pen nPenD;           // Penna per il disegno del contorno (Disabilitato - Normale).
    private Pen fPen;            // Penna per il disegno del contorno (Flat).
    private Pen fPenD;           // Penna per il disegno del contorno (Disabilitato - Flat).

    /// <summary>
    /// The path brushes and nPen/nPenD are created only when style is Normale, and the linear
    /// brushes and fPen/fPenD only when it is Flat. DisposePensBrushes releases whichever are set
    /// but leaves the fields pointing at the disposed objects.
    /// </summary>
    private PathGradientBrush pthGrBrush;       // Brush usato per disegnare il pulsante (Normale).
    private PathGradientBrush pthGrBrushLight;  // Brush Light (Normale).
    private PathGradientBrush pthGrBrushDark;   // Brush Dark (Normale).
    private PathGradientBrush pthGrBrushD;      // Brush Disabilitato (Normale).

    private LinearGradientBrush lnGrBrush;          // Brush usato per disegnare il pulsante (Flat).
    private LinearGradientBrush lnGrBrushLight;     // Brush Light (Flat).
    private LinearGradientBrush lnGrBrushDark;      // Brush Dark (Flat).
    private LinearGradientBrush lnGrBrushD;         // Brush Disabilitato (Flat).
    
    private Styles style = Styles.Normale;      // Stile pulsante.
        
    public enum Styles {Normale, Flat};         // Enumerazione pubblica stili disponibili.
    

    /// <summary>
    /// Stile del pulsante.
    /// </summary>
    [DefaultValue(Styles.Normale), RefreshProperties(RefreshProperties.Repaint)]
    public Styles Style 
    {
        get
        {
            return style;
        }
        set
        {
            // Invalidate triggers a repaint, and OnPaint rebuilds the brushes for the new style,
            // so no other call is needed.
            style = value;
            Invalidate();
        }
    }
    

    /// <summary>
    /// Crea una nuova istanza di <see cref="RoundButton"/>.
    /// </summary>
    public RoundButton()
    {
    }

    /// <summary>
    /// Disegna il pulsante rotondo.
    /// </summary>
    /// <param name="e">Evento.</param>
    protected override void OnPaint(PaintEventArgs e)
    {
        // The fill ellipse is inset by one pixel from the region ellipse (0, 0, Width, Height) set
        // in CreateRegion, which keeps the antialiased edge inside the clipped area.
        GraphicsPath pth = new GraphicsPath();            
        
        pth.AddEllipse(1, 1, this.Width - 2, this.Height - 2);

        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

        // Rebuilding on each paint makes the brushes follow the current BackColor, size and style.
        // If Region is still null, nothing new is created.
        CreatePensBrushes();

        if (Enabled) // se il pulsante è abilitato.
        {
            switch (style)
            {
                case Styles.Normale:
                    // stato picks the fill: the plain brush for Normale, the Light brush for
                    // MouseOver and the Dark brush for Premuto.
                    switch (stato)
                    {
                        case StatoControllo.Normale:
                            e.Graphics.FillPath(pthGrBrush, pth);
                            break;
                        case StatoControllo.MouseOver:
                            e.Graphics.FillPath(pthGrBrushLight, pth);
                            break;
                        case StatoControllo.Premuto:
                            e.Graphics.FillPath(pthGrBrushDark, pth);
                            break;
                    }

                    e.Graphics.DrawEllipse(nPen, 1, 1, this.Width - 2, this.Height - 2);
                    break;
                case Styles.Flat :
                    switch (stato)
                    {
                        case StatoControllo.Normale:
                            e.Graphics.FillPath(lnGrBrush, pth);
                            // The Flat outline sits lower and narrower than the Normale one. For a
                            // 70x35 button it spans x 2 to 68 and y 3 to 33, against x 1 to 69 and
                            // y 1 to 34 for Normale.
                            e.Graphics.DrawEllipse(fPen, 2, 3, this.Width - 4, this.Height - 5);
                            break;
                        case StatoControllo.MouseOver:
                            e.Graphics.FillPath(lnGrBrushLight, pth);
                            e.Graphics.DrawEllipse(fPen, 2, 3, this.Width - 4, this.Height - 5);
                            break;
                        case StatoControllo.Premuto:
                            e.Graphics.FillPath(lnGrBrushDark, pth);
                            e.Graphics.DrawEllipse(fPen, 2, 3, this.Width - 4, this.Height - 5);
                            break;
                    }
                    break;
            }
        }
        else // il pulsante è disabilitato.
        {
            switch (style)
            {
                case Styles.Normale:
                    e.Graphics.FillPath(pthGrBrushD, pth);
                    e.Graphics.DrawEllipse(nPenD, 1, 1, this.Width - 2, this.Height - 2);
                    break;
                case Styles.Flat:
                    e.Graphics.FillPath(lnGrBrushD, pth);
                    e.Graphics.DrawEllipse(fPenD, 2, 3, this.Width - 4, this.Height - 5);
                    break;
            }
        }

        base.OnPaint(e); // ridisegna la stringa al centro del pulsante.
        pth.Dispose();
        
        // These objects live only for the length of one paint, and the next OnPaint creates them
        // again.
        DisposePensBrushes();
    }

    /// <summary>
    /// Gestisce l'evento <see cref="Control.ParentChanged"/>.
    /// </summary>
    /// <param name="e">I dati delll'evento <see cref="EventArgs"/>.</param>
    protected override void OnParentChanged(EventArgs e)
    {
        if (this.Parent == null) 
            return;

        base.OnParentChanged(e);
    }
    
    
    /// <summary>
    /// Crea il <see cref="Pen"/>, il <see cref="Brush"/>, lo stile.
    /// </summary>
    protected override void CreatePensBrushes()
    {               
        // Releasing the previous pens and brushes first keeps repeated calls from piling up GDI+
        // objects.
        DisposePensBrushes();

        // Without a region there is no path to build the PathGradientBrush objects from.
        // CreateRegion sets both path and Region.
        if (this.Region == null)
            return;

        Rectangle rt = new Rectangle(0, 0, this.Width, this.Height);
        // Integer division puts the gradient center near the top left. A 70x35 button gives (10,
        // 4).
        PointF ptf = new PointF(this.Width / 7, this.Height / 7 - 1);   // Centro.

        switch (style)
        {
            case Styles.Normale :
                // All four path brushes follow the region ellipse and share the center point. Only
                // their center and surround colors differ.
                pthGrBrush = new PathGradientBrush(this.path);
                pthGrBrush.CenterPoint = ptf;
                pthGrBrush.CenterColor = HLSManager.CenterColor(this.BackColor);
                pthGrBrush.SurroundColors = HLSManager.SurroundColors(this.BackColor);

                pthGrBrushLight = new PathGradientBrush(this.path);
                pthGrBrushLight.CenterPoint = ptf;
                pthGrBrushLight.CenterColor = HLSManager.CenterColorLight(this.BackColor);
                pthGrBrushLight.SurroundColors = HLSManager.SurroundColorsLight(this.BackColor);

                pthGrBrushDark = new PathGradientBrush(this.path);
                pthGrBrushDark.CenterPoint = ptf;
                pthGrBrushDark.CenterColor = HLSManager.CenterColorDark(this.BackColor);
                pthGrBrushDark.SurroundColors = HLSManager.SurroundColorsDark(this.BackColor);

                pthGrBrushD = new PathGradientBrush(this.path);
                pthGrBrushD.CenterPoint = ptf;
                pthGrBrushD.CenterColor = HLSManager.CenterColorD(this.BackColor);
                pthGrBrushD.SurroundColors = HLSManager.SurroundColorsD(this.BackColor);

                // The outline pen uses a 35-degree gradient across the whole control, from
                // HLSManager.DarkColor to LightColor. The local brush variable is reused for the
                // disabled pen and is disposed after each pen is built.
                LinearGradientBrush lnGrBrush1 = new LinearGradientBrush(rt,
                                                                         HLSManager.DarkColor(this.BackColor),
                                                                         HLSManager.LightColor(this.BackColor), 35f);
                nPen = new Pen(lnGrBrush1, 1);
                lnGrBrush1.Dispose();

                lnGrBrush1 = new LinearGradientBrush(rt, HLSManager.DarkColorD(this.BackColor),
                                                     HLSManager.LightColorD(this.BackColor), 35f);
                nPenD = new Pen(lnGrBrush1, 1);
                lnGrBrush1.Dispose();
                break;
            case Styles.Flat :
                 // At 90 degrees each gradient runs top to bottom. The three enabled brushes all
                 // start from ColorFlat1 and differ only in their end color.
                 lnGrBrush = new LinearGradientBrush(rt, 
                                                     HLSManager.ColorFlat1(this.BackColor),
                                                     HLSManager.ColorFlat2(this.BackColor), 90f);
                 
                 lnGrBrushLight = new LinearGradientBrush(rt, 
                                                          HLSManager.ColorFlat1(this.BackColor),
                                                          HLSManager.ColorLightFlat(this.BackColor), 90f);

                 lnGrBrushDark = new LinearGradientBrush(rt, 
                                                          HLSManager.ColorFlat1(this.BackColor),
                                                          HLSManager.ColorDarkFlat(this.BackColor), 90f);
                 
                 lnGrBrushD = new LinearGradientBrush(rt,
                                                     HLSManager.ColorFlat1D(this.BackColor),
                                                     HLSManager.ColorFlat2D(this.BackColor), 90f);

                 LinearGradientBrush lnGrBrush2 = new LinearGradientBrush(rt, 
                                                                          HLSManager.ColorFlat3(this.BackColor),
                                                                          HLSManager.ColorFlat4(this.BackColor),
                                                                          90f);
                 fPen = new Pen(lnGrBrush2, 1);
                 lnGrBrush2.Dispose();

                 lnGrBrush2 = new LinearGradientBrush(rt, HLSManager.ColorFlat3D(this.BackColor), HLSManager.ColorFlat4D(this.BackColor),
                                                      90f);
                 fPenD = new Pen(lnGrBrush2, 1);
                 lnGrBrush2.Dispose();
                 break;
        }
        base.CreatePensBrushes();
    }

    /// <summary>
    /// Smaltisce le risorse utilizzate.
    /// </summary>
    protected override void DisposePensBrushes()
    {
        // Objects of both styles are released whatever the current style, so switching Style
        // between paints leaves none behind.
        if (nPen != null)
            nPen.Dispose();

        if (nPenD != null)
            nPenD.Dispose();

        if (pthGrBrush != null)
            pthGrBrush.Dispose();

        if (pthGrBrushLight != null)
            pthGrBrushLight.Dispose();

        if (pthGrBrushDark != null)
            pthGrBrushDark.Dispose();

        if (pthGrBrushD != null)
            pthGrBrushD.Dispose();

        if (fPen != null)
            fPen.Dispose();

        if (fPenD != null)
            fPenD.Dispose();

        if (lnGrBrush != null)
            lnGrBrush.Dispose();

        if (lnGrBrushLight != null)
            lnGrBrushLight.Dispose();

        if (lnGrBrushDark != null)
            lnGrBrushDark.Dispose();

        if (lnGrBrushD != null)
            lnGrBrushD.Dispose();

        base.DisposePensBrushes();
    }

    /// <summary>
    /// Crea la regione grafica del pulsante.
    /// </summary>
    protected override void CreateRegion()
    {
        // path is the ellipse filling the whole control. CreatePensBrushes builds the path
        // gradients from it, and Region clips drawing and mouse input to it.
        path = new GraphicsPath();
        path.AddEllipse(0, 0, this.Width, this.Height);

        this.Region = new Region(path);

        base.CreateRegion();
    }
}
}
