using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomControls
{//CheckBoxComboBox (PresentationControls) s vlastnym vykreslenim zatvoreneho comboboxu:
//gradient z BackColor (pri otvorenom zozname BackColorDroppedDown) do BackColorMiddle, zaoblene rohy
//s farbou okolia BackColorAmbient, okraj BorderColor.
public class CheckBoxComboBoxCustom : PresentationControls.CheckBoxComboBox
    {

[Browsable(true), Category("Appearance"), Description("Farba okraja comboboxu"), DefaultValue(typeof(Color), "Gray")]
public Color BorderColor
{
get
{
    return this.borderColor;
}
set
{
    this.borderColor = value;
    Invalidate();
}
}

[Category("Appearance"), Browsable(true), Description("Farba okolia comboboxu (mimo zaoblenych rohov)"), DefaultValue(typeof(Color), "Control")]
public Color BackColorAmbient
{
get
{
    return this.backColorAmbient;
}
set
{
    this.backColorAmbient = value;
    Invalidate();
}
}

[Description("Farba pozadia comboboxu pri otvorenom zozname (namiesto BackColor)"), Browsable(true), Category("Appearance"), DefaultValue(typeof(Color), "ControlLight")]
public Color BackColorDroppedDown
{
get
{
    return this.backColorDroppedDown;
}
set
{
    this.backColorDroppedDown = value;
    Invalidate();
}
}

[Browsable(true), Description("Stredna farba gradientu pozadia comboboxu"), DefaultValue(typeof(Color), "ControlLight"), Category("Appearance")]
public Color BackColorMiddle
{
get
{
    return this.backColorMiddle;
}
set
{
    this.backColorMiddle = value;
    Invalidate();
}
}

[Category("Appearance"), DefaultValue(typeof(Color), "WhiteSmoke"), Browsable(true), Description("Farba pozadia rozbaleneho zoznamu CheckBox-ov")]
public Color DropDownPanelBackColor
{
get
{
    return this.dropDownPanelBackColor;
}
set
{
    this.dropDownPanelBackColor = value;
    Invalidate();
}
}

[DefaultValue(255), Browsable(true), Category("Appearance"), Description("Alpha (0 - 255) strednej farby gradientu")]
public int AlphaForMiddleColor
{
get
{
    return this.alphaForMiddleColor;
}
set
{
    if (value < 0 || value > 255)
    {
        throw new ArgumentOutOfRangeException("AlphaForMiddleColor", value, "AlphaForMiddleColor must be between 0 - 255");
    }
    this.alphaForMiddleColor = value;
    Invalidate();
}
}

[Browsable(true), Description("Velkost Blend Factor-u c.2 (v strede gradientu)"), Category("Appearance"), DefaultValue(50)]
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
        throw new ArgumentOutOfRangeException("BlendFactor02", value, "BlendFactor02 must be between 0 - 100");
    }
    this.blendFactor2 = value;
    this.blend.Factors[1] = value / 100f;
    Invalidate();
}
}

[Category("Appearance"), Browsable(true), DefaultValue(100), Description("Velkost Blend Factor-u c.3 (na konci gradientu)")]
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
        throw new ArgumentOutOfRangeException("BlendFactor03", value, "BlendFactor03 must be between 0 - 100");
    }
    this.blendFactor3 = value;
    this.blend.Factors[2] = value / 100f;
    Invalidate();
}
}

[DefaultValue(0), Description("Polomer zaoblenia rohov comboboxu v pixeloch"), Category("Appearance"), Browsable(true)]
public int CornerRadius
{
get
{
    return this.cornerRadius;
}
set
{
    if (value < 0)
    {
        throw new ArgumentOutOfRangeException("CornerRadius", value, "CornerRadius must not be negative");
    }
    this.cornerRadius = value;
    Invalidate();
}
}

[Browsable(true), Category("Appearance"), Description("LinearGradientMode pozadia comboboxu"), DefaultValue(LinearGradientMode.Vertical)]
public LinearGradientMode GradientMode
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

Color borderColor = Color.Gray;
Color backColorAmbient = SystemColors.Control;
Color backColorDroppedDown = SystemColors.ControlLight;
Color backColorMiddle = SystemColors.ControlLight;
Color dropDownPanelBackColor = Color.WhiteSmoke;
int alphaForMiddleColor = 255;
int blendFactor2 = 50;
int blendFactor3 = 100;
int cornerRadius = 0;
LinearGradientMode gradientMode = LinearGradientMode.Vertical;

/// <summary>
/// Tri body gradientu: zaciatok (faktor 0, ciste BackColor), stred (BlendFactor02) a koniec (BlendFactor03).
/// </summary>
Blend blend = new Blend(3);

public CheckBoxComboBoxCustom() : base()
{
//Cely zatvoreny combobox kresli OnPaint
SetStyle(ControlStyles.UserPaint, true);
SetStyle(ControlStyles.AllPaintingInWmPaint, true);
SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
SetStyle(ControlStyles.ResizeRedraw, true);

this.blend.Positions[0] = 0.0f;
this.blend.Positions[1] = 0.5f;
this.blend.Positions[2] = 1.0f;
this.blend.Factors[0] = 0f;
this.blend.Factors[1] = 50 / 100f;
this.blend.Factors[2] = 100 / 100f;
}

protected override void OnDropDown(EventArgs e)
{
    //Pozadie rozbaleneho zoznamu: CheckBox-y vyplnaju celu sirku panelu
    for (int i = 1; i < CheckBoxItems.Count; i++)
    {
        CheckBoxItems[i].BackColor = dropDownPanelBackColor;
    }
    base.OnDropDown(e);
}

/// <summary>
/// Poradie: okolie (BackColorAmbient), gradientne pozadie v zaoblenom obdlzniku, okraj, text
/// (oznacene polozky) a sipka.
/// </summary>
protected override void OnPaint(PaintEventArgs e)
{
Graphics graphics = e.Graphics;
graphics.SmoothingMode = cornerRadius > 0 ? SmoothingMode.AntiAlias : SmoothingMode.HighSpeed;

    using (Brush ambientBrush = new SolidBrush(backColorAmbient))
    {
        graphics.FillRectangle(ambientBrush, ClientRectangle);
    }

    Rectangle newRectangle = new Rectangle(0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
    // A LinearGradientBrush on a zero-width or zero-height rectangle throws.
    if (newRectangle.Width < 2 || newRectangle.Height < 2)
    {
        return;
    }

    // The check boxes open in a pop-up of their own; the list of the combo itself is open only for a moment.
    bool isDroppedDown = DroppedDown || IsCheckBoxListDroppedDown;
    Color startColor = isDroppedDown ? backColorDroppedDown : BackColor;
    Color middleColor = Color.FromArgb(alphaForMiddleColor, backColorMiddle);
    using (LinearGradientBrush gradBrush = new LinearGradientBrush(newRectangle, startColor, middleColor, gradientMode))
    using (GraphicsPath path = GradientPanelCustom.getRoundedRectanglePath(newRectangle, cornerRadius))
    {
        gradBrush.Blend = blend;
        graphics.FillPath(gradBrush, path);
        if (borderColor.A > 0)
        {
            using (Pen borderPen = new Pen(borderColor))
            {
                graphics.DrawPath(borderPen, path);
            }
        }
    }

    //Sipka na pravej strane
    int arrowWidth = Math.Min(SystemInformation.VerticalScrollBarWidth, newRectangle.Width / 2);
    Color textColor = Enabled ? ForeColor : SystemColors.GrayText;
    float arrowCenterX = newRectangle.Right - arrowWidth / 2f - 1;
    float arrowCenterY = newRectangle.Height / 2f;
    using (Brush arrowBrush = new SolidBrush(textColor))
    {
        graphics.FillPolygon(arrowBrush, new[] {
                                                new PointF(arrowCenterX - 4, arrowCenterY - 2),
                                                new PointF(arrowCenterX + 4, arrowCenterY - 2),
                                                new PointF(arrowCenterX, arrowCenterY + 2)
                                                });
    }

    //Text: oznacene polozky
    Rectangle textRectangle = new Rectangle(3, 0, newRectangle.Width - arrowWidth - 4, ClientSize.Height);
    TextRenderer.DrawText(graphics, Text, Font, textRectangle, textColor,
        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
    if (Focused && ShowFocusCues)
    {
        ControlPaint.DrawFocusRectangle(graphics, Rectangle.Inflate(textRectangle, 0, -3));
    }
}
}
}
