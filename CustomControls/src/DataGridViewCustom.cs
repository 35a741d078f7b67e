/*
 * Extends the WinForms DataGridView so that it paints its own background and column-header cells:
 * the whole control is filled with a configurable gradient brush, and each header cell gets a
 * vertical gradient whose top colour changes while the mouse is over it. The designer-visible
 * properties only store values and call Invalidate, so every change reaches the screen through the
 * next paint pass, where PaintBackground asks createGradientBrush for a brush and OnCellPainting
 * hands header cells to DrawCellBackColor. The hover state is shared through two index fields,
 * which OnCellMouseEnter and OnMouseLeave write and OnCellPainting reads. The control also listens
 * to its vertical scroll bar, re-raises its visibility changes as ScrollbarVisibleChanged, and can
 * widen and shift itself while the bar is shown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomControls
{//Oficialna dokumentacia pre DataGridView dostupna na
//->http://msdn.microsoft.com/en-us/library/system.windows.forms.datagridviewcell_members%28v=vs.80%29.aspx
public class DataGridViewCustom : DataGridView
    {

/// <summary>
/// Start colour of the vertical gradient for each column-header cell that is not under the mouse;
/// the bottom colour comes from BackHeaderColorBottom.
/// </summary>
[Browsable(true), Category("Appearance"), Description("Horna farba pozadia hlavicky pre LinearGradientMode.Vertical"), DefaultValue(0)]
public Color BackHeaderColorTop
{
get
{
    return this.backHeaderColorTop;
}
set
{
    this.backHeaderColorTop = value;
    Invalidate();
}
}

/// <summary>
/// Replaces BackHeaderColorTop as the gradient start only for the header cell whose indices match
/// the recorded hover position.
/// </summary>
[Browsable(true), DefaultValue(0), Category("Appearance"), Description("Horna farba pozadia oznacenej hlavicky pre LinearGradientMode.Vertical")]
public Color BackHeaderColorSelected
{
get
{
    return this.backHeaderColorSelected;
}
set
{
    this.backHeaderColorSelected = value;
    Invalidate();
}
}

/// <summary>
/// End colour shared by both header gradients, hovered or not, since DrawCellBackColor always ends
/// at this field.
/// </summary>
[Category("Appearance"), Browsable(true), Description("Spodna farba pozadia hlavicky pre LinearGradientMode.Vertical"), DefaultValue(0)]
public Color BackHeaderColorBottom
{
get
{
    return this.backHeaderColorBottom;
}
set
{
    this.backHeaderColorBottom = value;
    Invalidate();
}
}

/// <summary>
/// Start of the control background brush; in Centre mode it becomes the colour at the centre point
/// of the path gradient.
/// </summary>
[DefaultValue("Color.White"), Description("Zaciatocna farba pre GradientMode pre pozadie panelu"), Category("Custom Background Gradient"), Browsable(true)]
public Color GradientColorStart
{
get
{
    return this.gradientColorStart;
}
set
{
    this.gradientColorStart = value;
    Invalidate();
}
}

/// <summary>
/// End of the background brush; in Centre mode it is the only surround colour, so every polygon
/// corner fades to it.
/// </summary>
[Description("Konecna farba pre GradientMode pre pozadie panelu"), DefaultValue("Color.Gray"), Browsable(true), Category("Custom Background Gradient")]
public Color GradientColorEnd
{
get
{
    return this.gradientColorEnd;
}
set
{
    this.gradientColorEnd = value;
    Invalidate();
}
}

/// <summary>
/// Chooses which brush createGradientBrush builds; any value not matched there falls back to a
/// horizontal linear gradient.
/// </summary>
[DefaultValue(GradientMode.Horizontal), Browsable(true), Category("Custom Background Gradient"), Description("GradientMode pozadia panelu")]
public GradientMode GradientMode
{
get
{
    return this.gradientMode;
}
set
{
    this.gradientMode = value;
    Invalidate();
}
}

/// <summary>
/// When true, the shared blend object is attached to the background brush; the blend factors are
/// kept up to date even while this is false.
/// </summary>
[DefaultValue(false), Description("Oznacuje ci je aktivny alebo neaktivny Blend pre pozadie panelu"), Browsable(true), Category("Custom Background Gradient")]
public bool BlendEnabled
{
get
{
    return this.useBlend;
}
set
{
    this.useBlend = value;
    Invalidate();
}
}

/// <summary>
/// Each BlendFactorNN setter accepts 0 to 100, keeps the integer in its own field for the getter
/// and writes value / 100 into the matching Factors slot, so both copies stay equal; for example 30
/// becomes 0.3. The eleven setters differ only in the slot index 0 to 10.
/// </summary>
[Browsable(true), Description("Velkost Blend Factor-u c.1 "), Category("Custom Background Gradient"), DefaultValue(0)]
public int BlendFactor01
{
get
{
    return this.blendFactor1;
}
set
{
    if (value < 0 || value > 100)
    {
throw new ArgumentOutOfRangeException("BlendFactor01", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor1 = value;
    this.blend.Factors[0] = value / 100f;
    Invalidate();
}
}

[Description("Velkost Blend Factor-u c.2"), Category("Custom Background Gradient"), Browsable(true), DefaultValue(10)]
public int BlendFactor02
{
get
{
    return this.blendFactor2;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("blendFactor02", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor2 = value;
    this.blend.Factors[1] = value / 100f;
    Invalidate();
}
}

[Category("Custom Background Gradient"), Browsable(true), DefaultValue(20), Description("Velkost Blend Factor-u c.3")]
public int BlendFactor03
{
get
{
    return this.blendFactor3;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("BlendFactor03", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor3 = value;
    this.blend.Factors[2] = value / 100f;
    Invalidate();
}
}

[Description("Velkost Blend Factor-u c.4"), Category("Custom Background Gradient"), DefaultValue(30), Browsable(true)]
public int BlendFactor04
{
get
{
    return this.blendFactor4;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("BlendFactor04", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor4 = value;
    this.blend.Factors[3] = value / 100f;
    Invalidate();
}
}

[Category("Custom Background Gradient"), Browsable(true), DefaultValue(40), Description("Velkost Blend Factor-u c.5")]
public int BlendFactor05
{
get
{
    return this.blendFactor5;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("BlendFactor05", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor5 = value;
    this.blend.Factors[4] = value / 100f;
    Invalidate();
}
}

[DefaultValue(50), Description("Velkost Blend Factor-u c.6"), Category("Custom Background Gradient"), Browsable(true)]
public int BlendFactor06
{
get
{
    return this.blendFactor6;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("blendFactor06", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor6 = value;
    this.blend.Factors[5] = value / 100f;
    Invalidate();
}
}

[Category("Custom Background Gradient"), Browsable(true), DefaultValue(60), Description("Velkost Blend Factor-u c.7")]
public int BlendFactor07
{
get
{
    return this.blendFactor7;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("BlendFactor07", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor7 = value;
    this.blend.Factors[6] = value / 100f;
    Invalidate();
}
}

[Description("Velkost Blend Factor-u c.8"), Browsable(true), DefaultValue(70), Category("Custom Background Gradient")]
public int BlendFactor08
{
get
{
    return this.blendFactor8;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("Factor_08", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor8 = value;
    this.blend.Factors[7] = value / 100f;
    Invalidate();
}
}

[Category("Custom Background Gradient"), DefaultValue(80), Description("Velkost Blend Factor-u c.9"), Browsable(true)]
public int BlendFactor09
{
get
{
    return this.blendFactor9;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("BlendFactor09", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor9 = value;
    this.blend.Factors[8] = value / 100f;
    Invalidate();
}
}

[Browsable(true), Description("Velkost Blend Factor-u c.10"), DefaultValue(90), Category("Custom Background Gradient")]
public int BlendFactor10
{
get
{
    return this.blendFactor10;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("float", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor10 = value;
    this.blend.Factors[9] = value / 100f;
    Invalidate();
}
}

/// <summary>
/// Last slot, paired with position 1.0, so it sets the blend intensity at the far end of the
/// gradient.
/// </summary>
[Description("Velkost Blend Factor-u c.11"), DefaultValue(100), Browsable(true), Category("Custom Background Gradient")]
public int BlendFactor11
{
get
{
    return this.blendFactor11;
}
set
{
    if (value < 0 || value > 100)
    {
        throw new ArgumentOutOfRangeException("BlendFactor11", value, "Each factor must be between 0 - 100");
    }
    this.blendFactor11 = value;
    this.blend.Factors[10] = value / 100f;
    Invalidate();
}
}

/// <summary>
/// Read only in Angle mode, where it is passed as a float angle in degrees to the
/// LinearGradientBrush constructor; values outside 0 to 360 throw before the field changes.
/// </summary>
[Browsable(true), Description("Velkost uhlu pri GradientMode.Angel"), Category("Custom Background Gradient"), DefaultValue(0)]
public int GradientAngle
{
get
{
    return this.gradientAngle;
}
set
{
    if (value < 0 || value > 360)
    {
        throw new ArgumentOutOfRangeException("GradientAngle", value, "GradientAngle must be between 0 - 360");
    }
    this.gradientAngle = value;
    Invalidate();
}
}

/// <summary>
/// Percent of the rectangle width added to the left edge of the fill rectangle, which starts at 0,
/// to give the path centre; 0 puts the centre on the left edge, not in the middle, and negative
/// values move it outside the control.
/// </summary>
[DefaultValue(0), Description("X-ova relativna pozicia bodu (od -100% po 100% sirky panelu) pre GradientMode.Center"),
Category("Custom Background Gradient"), Browsable(true)]
public int CenterPoint_X
{
get
{
    return this.centerPoint_X;
}
set
{
    if (value < -100 || value > 100)
    {
        throw new ArgumentOutOfRangeException("CenterPoint_X", value, "GradientAngle must be from -100 to 100");
    }
    this.centerPoint_X = value;
    Invalidate();
}
}

/// <summary>
/// Same rule vertically: percent of the height measured from the top edge, used only in Centre
/// mode.
/// </summary>
[Browsable(true), Category("Custom Background Gradient"), Description("Y-ova relativna pozicia bodu (od -100% po 100% vysky panelu) pre GradientMode.Center"), DefaultValue(0)]
public int CenterPoint_Y
{
get
{
    return this.centerPoint_Y;
}
set
{
    if (value < -100 || value > 100)
    {
        throw new ArgumentOutOfRangeException("CenterPoint_Y", value, "GradientAngle must be from -100 to 100");
    }
    this.centerPoint_Y = value;
    Invalidate();
}
}

/// <summary>
/// Reads the visibility of the protected base scroll bar, so the event handler below sees the state
/// that has just changed.
/// </summary>
public bool VerticalScrollbarVisible
{
get
{
    return base.VerticalScrollBar.Visible;
}
}

// Declare the ScrollbarVisibleChanged event so others can be 
// notified when this event occurs.
public event EventHandler ScrollbarVisibleChanged;

/// <summary>
/// Header colours; the hover colour is used only while the mouse is on a header cell.
/// </summary>
Color backHeaderColorTop = Color.Orange;
Color backHeaderColorSelected = Color.OrangeRed;
Color backHeaderColorBottom = Color.PeachPuff;

Color gradientColorStart = Color.White;
Color gradientColorEnd = Color.Gray;
GradientMode gradientMode = GradientMode.Horizontal;
bool useBlend = false;
/// <summary>
/// These defaults must equal the factors written in the constructor, because the getters return
/// these fields while painting uses blend.Factors.
/// </summary>
int blendFactor1 = 0;
int blendFactor2 = 10;
int blendFactor3 = 20;
int blendFactor4 = 30;
int blendFactor5 = 40;
int blendFactor6 = 50;
int blendFactor7 = 60;
int blendFactor8 = 70;
int blendFactor9 = 80;
int blendFactor10 = 90;
int blendFactor11 = 100;

int gradientAngle = 0;
int centerPoint_X = 0;
int centerPoint_Y = 0;

/// <summary>
/// Created with 11 entries, which fixes both the Factors and Positions arrays at indices 0 to 10
/// used by the setters and the constructor.
/// </summary>
Blend blend = new Blend(11);
/// <summary>
/// Public switch read on every scroll-bar visibility change; while false the control keeps its size
/// and location.
/// </summary>
public bool isPossibleToChangeScrollPosition = true;
/// <summary>
/// int.MinValue is a start value no real cell index can equal (header rows use -1), so no header is
/// drawn as hovered before the mouse first enters a cell.
/// </summary>
int mouseOverColumnIndex = -2147483648;
int mouseOverRowIndex = -2147483648;

/// <summary>
/// Turns on user painting with double buffering so that the overridden background and header
/// painting is drawn off-screen, then prepares the blend and subscribes to the scroll bar.
/// </summary>
public DataGridViewCustom() : base()
{
//Aktivacia double bufferingu pre odstranenie "blikania" pri prekresleni ovladacu
SetStyle(ControlStyles.DoubleBuffer, true);
SetStyle(ControlStyles.AllPaintingInWmPaint, true);
SetStyle(ControlStyles.ResizeRedraw, true);
SetStyle(ControlStyles.UserPaint, true);
SetStyle(ControlStyles.SupportsTransparentBackColor, true);
DoubleBuffered = true;

//Pocatocne Factory a Position hodnoty pre Blend-User-Control
this.blend.Positions[0] = 0.0f;
// Positions rise from 0.0 to 1.0 in steps of 0.1, so factor i applies at i tenths of the gradient
// length; the first position must be 0 and the last 1 for GDI+ to accept the blend.
this.blend.Positions[1] = 0.1f;
this.blend.Positions[2] = 0.2f;
this.blend.Positions[3] = 0.3f;
this.blend.Positions[4] = 0.4f;
this.blend.Positions[5] = 0.5f;
this.blend.Positions[6] = 0.6f;
this.blend.Positions[7] = 0.7f;
this.blend.Positions[8] = 0.8f;
this.blend.Positions[9] = 0.9f;
this.blend.Positions[10] = 1.0f;

// Written as value / 100 to match exactly what the BlendFactor setters produce from the field
// defaults.
this.blend.Factors[0] = 0 / 100f;
this.blend.Factors[1] = 10 / 100f;
this.blend.Factors[2] = 20 / 100f;
this.blend.Factors[3] = 30 / 100f;
this.blend.Factors[4] = 40 / 100f;
this.blend.Factors[5] = 50 / 100f;
this.blend.Factors[6] = 60 / 100f;
this.blend.Factors[7] = 70 / 100f;
this.blend.Factors[8] = 80 / 100f;
this.blend.Factors[9] = 90 / 100f;
this.blend.Factors[10] = 100 / 100f;

//Potrebna inicializacia pre posluch eventu zmeny viditelnosti Vertical Scroll Baru
VerticalScrollBar.VisibleChanged += new System.EventHandler(VerticalScrollBar_VisibleChanged);
}


/// <summary>
/// Re-raises the scroll bar's VisibleChanged with this control as sender, then adjusts the layout.
/// </summary>
void VerticalScrollBar_VisibleChanged(object sender, EventArgs e)
{
    // Check Event SPRIACINAJUCEHO OBJEKTU not to be null.
    EventHandler handler = ScrollbarVisibleChanged;
    // The local copy means a subscriber removed between the check and the call cannot cause a call
    // on null.
    if (handler != null)
    {
        handler(this, e);
    }

// The two branches are exact inverses, so alternating show and hide returns the control to its
// starting geometry; for example width 300 at X 50 becomes 317 at X 41 when the bar appears and
// 300 at X 50 again when it hides. Toggling this flag between a show and a hide leaves one
// adjustment without its counterpart.
if (isPossibleToChangeScrollPosition)
{    
    if (VerticalScrollbarVisible)//posunutie ps na lavo a zmensenie width DataGridViewCustom-u
    {
        this.Width += 17;
        this.Location = new Point(this.Location.X - 9, this.Location.Y);
        this.VerticalScrollBar.Location = new Point(VerticalScrollBar.Location.X + 16, VerticalScrollBar.Location.Y);
    }
    else//vratenie PS na povodne miesto
        {
            this.Width -= 17;
            this.Location = new Point(this.Location.X + 9, this.Location.Y);
            this.VerticalScrollBar.Location = new Point(VerticalScrollBar.Location.X - 16, VerticalScrollBar.Location.Y);
        }
}
// Repaints after the size and position change so the background gradient covers the new bounds.
this.Invalidate();
}

/// <summary>
/// Paints one header cell by hand: a one-pixel grid-coloured border, a vertical gradient from
/// startColor to BackHeaderColorBottom, then the normal cell content, and marks the event handled
/// so the grid does not paint over it.
/// </summary>
private void DrawCellBackColor(DataGridViewCellPaintingEventArgs e, Color startColor)
{
    //Pero pre kreslenie okraju Ceel-u
    Pen borderPen = new Pen(GridColor);
    
    //Initializacia bodov a velkosti, ktore definuju velkost a umiestnenie Cell-u
    Rectangle borderRectangle = new Rectangle(e.CellBounds.Location, e.CellBounds.Size);
    // Separate copy, because the border and the fill are adjusted in different ways below.
    Rectangle fillRectangle = new Rectangle(e.CellBounds.Location, e.CellBounds.Size);

   //Vytvorenie Brushu pre ofarbenie Cell-u
   Brush gradBrush = new LinearGradientBrush(fillRectangle, startColor, this.backHeaderColorBottom, LinearGradientMode.Vertical);

   //Realna velkost Cell-u je de facto o 1 nizsia
   borderRectangle.X--;             //poprava polohy surroundera orientacneho usporiadania

   // The border moves up and left by one while the fill shrinks by one, so the two never overlap;
   // for a cell at X 10 with width 50, border lines fall at x 9 and x 59 and the fill covers 10 to
   // 58.
   borderRectangle.Y--;             //poprava polohy surroundera vertikalneho usporiadania
   fillRectangle.Width -= 1;
   fillRectangle.Height -= 1;

   //Nakreslenie orazkenho okraja
   e.Graphics.DrawRectangle(borderPen, borderRectangle);

   //Ofarbenie Cell-u cez Brush, definovaneho vyssie
   e.Graphics.FillRectangle(gradBrush, fillRectangle);

   //Prekreslenie obsahu Cell-u
   e.PaintContent(e.CellBounds);

   //Nastavenie vyplneneho priznaku na TRUE
   e.Handled = true;
}

/// <summary>
/// Runs the base first so external CellPainting handlers get their turn, then takes over only cells
/// with row index -1, which covers the column headers and also the top-left corner cell; data rows
/// and row headers keep default painting.
/// </summary>
protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
{
base.OnCellPainting(e);
// Cell painting favours speed; the background pass sets its own smoothing mode.
e.Graphics.SmoothingMode = SmoothingMode.HighSpeed;

    //Header Cell ma RowIndex -1
    if (e.RowIndex == -1)   
    {
        //Ak je myskou oznaceny Cell 
        if (e.ColumnIndex == mouseOverColumnIndex && e.RowIndex == mouseOverRowIndex)
        {
            //Ofarbenie pozadia Cell-u iba pre "region" myskou oznaceneho Header Cell-u
            DrawCellBackColor(e, this.backHeaderColorSelected);
        }
        else
        {
            //Ofarbenie pozadia pre ostatne Header Cell-y
            DrawCellBackColor(e, this.backHeaderColorTop);
        }
    }
}

/// <summary>
/// Records every cell the mouse enters, not only headers; a header matches in OnCellPainting only
/// because its row index is -1. The whole control is invalidated so the previously hovered header
/// loses its highlight.
/// </summary>
protected override void OnCellMouseEnter(DataGridViewCellEventArgs e)
{
//Zachytenie hodnot Cell-u, ktory bol oznaceny
mouseOverColumnIndex = e.ColumnIndex;
mouseOverRowIndex = e.RowIndex;

//Volanie base metody
base.OnCellMouseEnter(e);
Invalidate();
}

/// <summary>
/// Indices of -2 match no cell, header or corner, so after the mouse leaves every header reverts to
/// BackHeaderColorTop.
/// </summary>
protected override void OnMouseLeave(EventArgs e)
{
mouseOverColumnIndex = -2;
mouseOverRowIndex = -2;

base.OnMouseLeave(e);
Invalidate();
}

/// <summary>
/// Lets the base paint first and then covers the whole client area with the custom gradient.
/// </summary>
protected override void PaintBackground(Graphics graphics, Rectangle clipBounds, Rectangle gridBounds)
{
base.PaintBackground(graphics, clipBounds, gridBounds); //prekreslenie
graphics.SmoothingMode = SmoothingMode.HighQuality;     //konturovanie SmoothingMode
// AntiAlias is the value left in effect for the fill.
graphics.SmoothingMode = SmoothingMode.AntiAlias;       //vyhladzovanie AntiAlias

    // Keeps the rectangle below at least one pixel wide and tall, because a gradient brush cannot
    // be built on a zero-size rectangle.
    if (this.Width > 1 && this.Height > 1)
    {
        // One pixel smaller than the control in each direction, starting at the origin;
        // createGradientBrush relies on that origin in Centre mode.
        Rectangle newRectangle = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
        Brush gradBrush = createGradientBrush(newRectangle, gradientMode, gradientColorStart, gradientColorEnd, gradientAngle, centerPoint_X, centerPoint_Y, useBlend, blend);
         graphics.FillRectangle(gradBrush, newRectangle);   //vykreslenie celeho pozadia DataGridViewCustom-u
         }
       }

/// <summary>
/// Stetec pre vyplnu pozadia podla GradientMode, aj pre GradientPanelCustom. Blend sa pouzije, ak je
/// useBlend.
/// </summary>
internal static Brush createGradientBrush(Rectangle newRectangle, GradientMode gradientMode, Color gradientColorStart, Color gradientColorEnd, int gradientAngle, int centerPoint_X, int centerPoint_Y, bool useBlend, Blend blend)
{
    // Returns a new brush on every call, built from the mode and colours; the caller receives it
    // and fills with it, and the same helper serves another panel control as well.
    Brush gradBrush;
        //Zvoli GradientMode pre vyplnanie pozadia panelu
        switch (gradientMode)
        {
            case GradientMode.Horizontal:
            {
            gradBrush = new LinearGradientBrush(newRectangle, gradientColorStart, gradientColorEnd, LinearGradientMode.Horizontal);
                break;
            }
            case GradientMode.Vertical:
            {
            gradBrush = new LinearGradientBrush(newRectangle, gradientColorStart, gradientColorEnd, LinearGradientMode.Vertical);
                break;
            }
            case GradientMode.BackwardDiagonal:
            {
            gradBrush = new LinearGradientBrush(newRectangle, gradientColorStart, gradientColorEnd, LinearGradientMode.BackwardDiagonal);
                break;
            }
            case GradientMode.ForwardDiagonal:
            {
            gradBrush = new LinearGradientBrush(newRectangle, gradientColorStart, gradientColorEnd, LinearGradientMode.ForwardDiagonal);
                break;
            }
            case GradientMode.Angle:
            {
            gradBrush = new LinearGradientBrush(newRectangle, gradientColorStart, gradientColorEnd, (float)gradientAngle);
                break;
            }
            case GradientMode.Centre:
            {
                // Closed polygon through the four corners, using Width and Height as the right and
                // bottom coordinates, which matches the rectangle only while its Left and Top are
                // 0, as in PaintBackground.
                PointF[] points = new[] {
                                        new PointF(newRectangle.Left, newRectangle.Top),
                                        new PointF(newRectangle.Left, newRectangle.Height),
                                        new PointF(newRectangle.Width, newRectangle.Height),
                                        new PointF(newRectangle.Width, newRectangle.Top),
                                        new PointF(newRectangle.Left, newRectangle.Top)
                                        };

                // Example: for a 200 by 100 rectangle with CenterPoint_X 50 and CenterPoint_Y 25,
                // the centre lands at (100, 25), where the colour is GradientColorStart.
                gradBrush = new PathGradientBrush(points)
                {
                    CenterColor = gradientColorStart,
                    CenterPoint = new PointF(((float)newRectangle.Width * (float)centerPoint_X / 100f), ((float)newRectangle.Height * (float)centerPoint_Y / 100f)),    //procenta zo sirky a vysky
                    SurroundColors = new[] { gradientColorEnd }
                };
                    break;
            }

            default:
            {
            gradBrush = new LinearGradientBrush(newRectangle, gradientColorStart, gradientColorEnd, LinearGradientMode.Horizontal);
                break;
            }
        }

            //Pouzije Blend na vyplnu panela
            if (useBlend)
            {
                // The switch builds a PathGradientBrush only for Centre and a LinearGradientBrush
                // for every other mode including the default, so this cast always matches the
                // brush type.
                if (gradientMode != GradientMode.Centre)
                {
                ((LinearGradientBrush)gradBrush).Blend = blend;
                }
                else
                {
                ((PathGradientBrush)gradBrush).Blend = blend;
                }
            }

    // Without useBlend the brush keeps its plain two-colour interpolation and the blend object is
    // not attached.
    return gradBrush;
}
   }
}
