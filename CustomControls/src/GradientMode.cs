namespace CustomControls
{
//Typ vyplne pozadia pre DataGridViewCustom a GradientPanelCustom
public enum GradientMode
    {
    Horizontal,
    Vertical,
    BackwardDiagonal,
    ForwardDiagonal,
    Angle,
    Centre,
    Color
    }
}
