using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace CustomControls
{//TabControl s gradientnym pozadim zaloziek (hlaviciek TabPage-ov), kreslenych v OnDrawItem.
public class TabControlCustom : TabControl
    {

[Browsable(true), Category("Appearance"), Description("Prva farba gradientu pozadia neoznacenej zalozky"), DefaultValue(typeof(Color), "ControlLight")]
public Color BackColorNotSelectedFirst
{
get
{
    return this.backColorNotSelectedFirst;
}
set
{
    this.backColorNotSelectedFirst = value;
    Invalidate();
}
}

[Category("Appearance"), Browsable(true), Description("Druha farba gradientu pozadia neoznacenej zalozky"), DefaultValue(typeof(Color), "ControlLight")]
public Color BackColorNotSelectedSecond
{
get
{
    return this.backColorNotSelectedSecond;
}
set
{
    this.backColorNotSelectedSecond = value;
    Invalidate();
}
}

[Description("Prva farba gradientu pozadia oznacenej zalozky"), Browsable(true), Category("Appearance"), DefaultValue(typeof(Color), "ControlLightLight")]
public Color BackColorSelectedFirst
{
get
{
    return this.backColorSelectedFirst;
}
set
{
    this.backColorSelectedFirst = value;
    Invalidate();
}
}

[Browsable(true), Description("Druha farba gradientu pozadia oznacenej zalozky"), DefaultValue(typeof(Color), "ControlLightLight"), Category("Appearance")]
public Color BackColorSelectedSecond
{
get
{
    return this.backColorSelectedSecond;
}
set
{
    this.backColorSelectedSecond = value;
    Invalidate();
}
}

[Category("Appearance"), DefaultValue(typeof(Color), "Gray"), Browsable(true), Description("Farba okraja zaloziek")]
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

[DefaultValue(typeof(Color), "Red"), Browsable(true), Category("Appearance"), Description("Farba textu nazvu zalozky s chybou")]
public Color TabPageTitleTextColorForError
{
get
{
    return this.tabPageTitleTextColorForError;
}
set
{
    this.tabPageTitleTextColorForError = value;
    Invalidate();
}
}

[Browsable(true), Category("Appearance"), Description("LinearGradientMode pozadia zaloziek"), DefaultValue(LinearGradientMode.Vertical)]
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

Color backColorNotSelectedFirst = SystemColors.ControlLight;
Color backColorNotSelectedSecond = SystemColors.ControlLight;
Color backColorSelectedFirst = SystemColors.ControlLightLight;
Color backColorSelectedSecond = SystemColors.ControlLightLight;
Color borderColor = Color.Gray;
// Only kept: no caller marks a tab page as having an error, so no title is drawn in this colour yet.
Color tabPageTitleTextColorForError = Color.Red;
LinearGradientMode gradientMode = LinearGradientMode.Vertical;

public TabControlCustom() : base()
{
//Zalozky kresli OnDrawItem
DrawMode = TabDrawMode.OwnerDrawFixed;
}

/// <summary>
/// Kresli hlavicku jednej zalozky: gradient podla GradientMode (oznacena zalozka farbami Selected,
/// ostatne NotSelected), okraj farbou BorderColor a nazov zalozky v strede.
/// </summary>
protected override void OnDrawItem(DrawItemEventArgs e)
{
    if (e.Index < 0 || e.Index >= TabPages.Count)
    {
        return;
    }
    Rectangle tabRectangle = GetTabRect(e.Index);
    // A LinearGradientBrush on a zero-width or zero-height rectangle throws.
    if (tabRectangle.Width < 2 || tabRectangle.Height < 2)
    {
        return;
    }
    bool isSelected = (e.Index == SelectedIndex);

    using (Brush gradBrush = new LinearGradientBrush(tabRectangle,
        isSelected ? backColorSelectedFirst : backColorNotSelectedFirst,
        isSelected ? backColorSelectedSecond : backColorNotSelectedSecond, gradientMode))
    {
        e.Graphics.FillRectangle(gradBrush, tabRectangle);
    }

    //Okraj zalozky; DrawRectangle kresli o pixel sirsie a vyssie
    using (Pen borderPen = new Pen(borderColor))
    {
        e.Graphics.DrawRectangle(borderPen, tabRectangle.X, tabRectangle.Y, tabRectangle.Width - 1, tabRectangle.Height - 1);
    }

    TabPage tabPage = TabPages[e.Index];
    TextRenderer.DrawText(e.Graphics, tabPage.Text, Font, tabRectangle, Enabled ? ForeColor : SystemColors.GrayText,
        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);
}
}
}
