/*
 * Shows one MPS4 module as a movable panel: its state text and colour, four input and four output
 * values each followed by a physical unit, and a button for editing those units. The constructor
 * sets up the header, wraps the module address in an MUCData of type ModuleMPS4, then calls
 * applyLanguage, which sets the translated captions and fills the value labels.
 * updateDataForMPS4Module swaps in a newer module object, refreshes the state and rebuilds the
 * tooltip text that appears on hover while the module is temporarily disabled. The unit array
 * feeds both the value labels and the edit dialog, and a confirmed edit is stored and passed on
 * through PhysicalUnitChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace KDR04ProgrammerLib.UserControls
{
    /// <summary>
    /// Modul systému.
    /// </summary>
    public partial class MPS4ModuleUserControl : MoveableUserControl
    {
        public ModuleMPS4 mps4;

        
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Language Language 
        { 
            get 
            { 
                return language;
            }
            set 
            {
                language = value;
            }
        
        }

        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// Empty whenever the module is not temporarily disabled, and the hover handler shows a
        /// tooltip only when this text is non-empty.
        /// </summary>
        private string temporaryDisabledText = "";// Text ToolTipu pro dočasně vypnutou jednotku 

        /// <summary>
        /// Expected to hold eight entries: indexes 0–3 belong to inputs 1–4 and indexes 4–7 to
        /// outputs 1–4, so a shorter array makes setUnitsForInputsAndOutputs throw.
        /// </summary>
        private string[] mps4Units;

        public string[] Mps4Units
        {
            get { return mps4Units; }
            set { mps4Units = value; }
        }

        

        public MPS4ModuleUserControl(ModuleMPS4 mps4, string[] mps4Units)
        {

            InitializeComponent();

            if (this.typeNameLabel.BackColor == Color.Transparent) this.typeNameLabel.ForeColor = Color.Black;

            // The type label starts one pixel outside the corner and is two pixels wider than the
            // control, so it spans the whole header. nameLabel is hidden because this label
            // already shows the type and the address.
            this.typeNameLabel.Location = new Point(-1, -1);
            this.typeNameLabel.Width = this.Width+2;
            this.typeNameLabel.TextAlign = ContentAlignment.BottomLeft;
            this.nameLabel.Visible = false;

            this.mps4 = mps4;
            // The module address becomes the Id, with region id 0 and index -1.
            this.Data = new MUCData(MUCType.ModuleMPS4, (int)mps4.Address,0,-1);
          
      
            

            this.nonAdvancedHeight = 85;

            stateDataLabel.Text = mps4.getTextForState(language);
            stateDataLabel.ForeColor = mps4.getColorForState();



            this.mps4Units = mps4Units;
                   
            // applyLanguage also fills the value labels from mps4Units, so the units must be
            // assigned before this call.
            applyLanguage(language);
        }

        public override void applyLanguage(Language language)
        {
            this.language = language;

            // Reads the address from mps4 rather than Data.Id, giving the type short name, a
            // space, then the address, e.g. address 5 gives the name followed by " 5".
            this.typeNameLabel.Text = Data.getNameForType(this.language) + " " + mps4.Address.ToString();
            this.stateLabel.Text = Translations.getTextForStateLabel(language);
            this.inputsLabel.Text = Translations.getTextForInputsLabel(language);
            this.outputsLabel.Text = Translations.getTextForOutputsLabel(language);

            this.toolTip1.SetToolTip(this.editPhysicalUnitgButtonCustom,Translations.getTextForSetPhysicalUnit(language));

            setUnitsForInputsAndOutputs();
        }

        /// <summary>
        /// Nastaví fyzikální jednotky pro vstupní a výstupní hodnoty.
        /// </summary>
        private void setUnitsForInputsAndOutputs()
        {
            // The unit follows the value with no space between them, e.g. value 250 with unit "lx"
            // shows 250 directly followed by the translated lux symbol.
            this.input1DataLabel.Text = mps4.InputValues[0].ToString() + getTextForPhysicalUnit(mps4Units[0]);
            this.input2DataLabel.Text = mps4.InputValues[1].ToString() + getTextForPhysicalUnit(mps4Units[1]); 
            this.input3DataLabel.Text = mps4.InputValues[2].ToString() + getTextForPhysicalUnit(mps4Units[2]);
            this.input4DataLabel.Text = mps4.InputValues[3].ToString() + getTextForPhysicalUnit(mps4Units[3]);

            this.output1DataLabel.Text = mps4.OutputValues[0].ToString() + getTextForPhysicalUnit(mps4Units[4]);
            this.output2DataLabel.Text = mps4.OutputValues[1].ToString() + getTextForPhysicalUnit(mps4Units[5]);
            this.output3DataLabel.Text = mps4.OutputValues[2].ToString() + getTextForPhysicalUnit(mps4Units[6]);
            this.output4DataLabel.Text = mps4.OutputValues[3].ToString() + getTextForPhysicalUnit(mps4Units[7]);
        }
        
        /// <summary>
        /// Only "lx" is translated; any other unit string, including an empty one, is shown
        /// unchanged.
        /// </summary>
        private string getTextForPhysicalUnit(string unit)
        {
            switch (unit)
            {
                case "lx":
                    return Translations.getTextForLuxSymbol(language);

                default:
                    return unit;
            }
        }
         

        /// <summary>
        /// Aktualizuje zobrazená data modulu.
        /// </summary>
        /// <param name="mps4"></param>
        public void updateDataForMPS4Module(ModuleMPS4 mps4)
        {
            // Keeping the new object means later applyLanguage calls show these values rather than
            // the old ones.
            this.mps4 = mps4;
            this.stateDataLabel.Text = mps4.getTextForState(language);
            this.stateDataLabel.ForeColor = mps4.getColorForState();

            // The text joins three translated parts with newlines, appending the bus state and the
            // Modbus error to the second and third parts.
            if (this.mps4.IsTemporaryDisabled)
                this.temporaryDisabledText = Translations.getTextForTemporaryExcludedMPS4TooltipPart(language) + "\n" +Translations.getTextForBusStatus(language)+mps4.BusState.ToString()+"\n"+Translations.getTextForModbusErrorTooltipPart(language)+ mps4.ModbusError.ToString();
            else
                this.temporaryDisabledText ="";
            
            setUnitsForInputsAndOutputs();
        }

        private void stateDataLabel_MouseHover(object sender, EventArgs e)
        {
            if (temporaryDisabledText.Length > 0)
            {

                ToolTip tt = new ToolTip();
                // InitialDelay 0 shows the tip at once, and AutoPopDelay 15000 keeps it visible
                // for 15 seconds.
                tt.InitialDelay = 0;
                tt.AutoPopDelay = 15000;
                //set up the ToolTip text
                tt.SetToolTip(stateDataLabel, temporaryDisabledText);
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public event MoveableUserControl.MPS4PhysicalUnitChangedHandler PhysicalUnitChanged; //událost vyvolaná po dokončení editace Mps4 atributů fyzikálních veličin

        private void editPhysicalUnitgButtonCustom_Click(object sender, EventArgs e)
        {

            // The dialog starts from the current units, and they are replaced only when it closes
            // with OK.
            Forms.EditMPS4UnitForm form = new Forms.EditMPS4UnitForm(language, mps4Units, true);
            if (form.ShowDialog() == DialogResult.OK)
            {
                mps4Units = form.Mps4Units;
              
                // No handler may be attached, so the event is raised only when it is non-null.
                if (PhysicalUnitChanged != null) {
                    PhysicalUnitChanged(mps4Units); }

            }
        
        }
    }
}
