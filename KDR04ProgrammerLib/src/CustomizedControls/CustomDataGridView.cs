namespace KDR04ProgrammerLib.CustomizedControls
{
    /// <summary>
    /// DataGridView s gradientom pozadia a hlaviciek; je to CustomControls.DataGridViewCustom pod
    /// menom, ktore pouzivaju formulare.
    /// </summary>
    public class CustomDataGridView : global::CustomControls.DataGridViewCustom
    {
    }
}
