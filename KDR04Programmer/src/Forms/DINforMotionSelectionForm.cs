using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using KDR04ProgrammerLib;
using KDR04ProgrammerLib.CustomizedControls;
using System.Windows.Forms.VisualStyles;

namespace KDR04Programmer.Forms
{
    /// <summary>
    /// Formular na výber pohybových digitálnych vstupov
    /// </summary>
    public partial class DINforMotionSelectionForm : Form
    {
        #region Konstrukor
        /// <summary>
        /// Konštruktor formulára na výber pohybových digitálnych vstupov
        /// </summary>
        /// <param name="language">jazyk</param>
        /// <param name="settings">aktuálne nastavenia</param>
        /// <param name="groupId">ID aktuálne vybranej skupiny</param>
        /// <param name="regAreaId">ID aktuálne vybranej regulačnej oblasti</param>
        public DINforMotionSelectionForm(Language language, Settings settings, byte groupId, ushort regAreaId)
        {
            // The designer must build the controls first, because applyLanguages and the later
            // steps write to them.
            InitializeComponent();

            //nastaví jazyk
            this.language = language;
            applyLanguages();

            // This replaces the column header font that the designer set, so a designer edit to
            // that font has no effect here.
            modulesMDI8ListDataGridView.ColumnHeadersDefaultCellStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);

            //naklonuje nastavenia
            settingsCloned = settings.clone();

            // The lookup runs on the clone, so the group found here belongs to the clone and the
            // caller's Settings object is never changed by this form.
            RegulationArea regArea = settingsCloned.getRegulationArea(regAreaId); //vráti aktuálne vybranú reg. oblasť
            group = regArea.getGroup(groupId); //vráti aktuálne vybranú skupinu

            //naplní datagridview
            initializeModulesMDI8Datagridview();

            //povolí alebo zakáže checkboxy v datagridview
            enableOrDisableCheckBoxesInDatagridView();
        }
        #endregion

        /// <summary>
        /// Jazyk aplikácie
        /// </summary>
        public Language Language
        {
            get { return language; }
            set { language = value; }
        }

        /// <summary>
        /// Aktuálne nastavenia po uložení zmeny v tomto formulári.
        /// </summary>
        public Settings Settings
        {
            // This stays null unless Save was clicked, because only the save handler assigns it.
            get { return settings; }
        }

        /// <summary>
        /// Aplikuje preklady zodpovedajúce jazyku.
        /// </summary>
        private void applyLanguages()
        {
            this.Text = Translations.getTextForDINforMotionSelectionForm(language);
            saveChangesButtonCustom.Text = Translations.getTextForSaveButtonText(language);
            closeButtonCustom.Text = Translations.getTextForCloseButtonText(language);
            digitalInputsLabel.Text = Translations.getTextForDigitalInputsForDataGridViewHeader(language);
        }

        /// <summary>
        /// Nastavenia so zmenenými digitálnymi vstupmi vo funkcií pohyb, priradené po uložení zmien.
        /// </summary>
        private Settings settings;

        /// <summary>
        /// Klonované nastavenia, v ktorých sa budú meniť digitálne vstupy vo funkcií pohyb.
        /// Meniť originálne nastavenia sa nemôžu.
        /// </summary>
        private Settings settingsCloned;

        /// <summary>
        /// Aktuálne nastavený jazyk
        /// </summary>
        private Language language = Constants.defaultLanguage;

        /// <summary>
        /// Aktuálna spravovaná skupina
        /// </summary>
        private Group group;

        /// <summary>
        /// Keď je nastavená na true, to znamená že sú zakazané všetky checkboxy, ktoré neboli skôr zablokované.
        /// </summary>
        private bool allDisabled = false;

        #region DataGridView
        /// <summary>
        /// Naplní MDI8 do datagridview
        /// </summary>
        private void initializeModulesMDI8Datagridview()
        {
            //KDR04 digitálne vstupy
            showKDR04DIN();

            //zobrazí MDI8
            foreach (ModuleMDI8 MDI8 in settingsCloned.ModulesMDI8)
            {
                showMDI8Module(MDI8);
            }
        }

        /// <summary>
        /// Zobrazí digitálne vstupy jedného MDI8 modulu
        /// </summary>
        /// <param name="mdi8">MDI8 modul, v ktorom sa nachádzajú digitálne vstupy</param>
        private void showMDI8Module(ModuleMDI8 mdi8)
        {
            //pridá nový riadok do datagridview
            modulesMDI8ListDataGridView.Rows.Add();
            // Rows.Add appends, so the new row is the last one. Row 0 is the controller's own
            // inputs and rows 1 onward follow the ModulesMDI8 order, and the save handler depends
            // on that order.
            int currentRow = modulesMDI8ListDataGridView.Rows.Count - 1;

            //nastaví label prvého stĺpca na MDI8[Adr:address]
            modulesMDI8ListDataGridView.Rows[currentRow].Cells[0].Value = String.Format("MDI8[{0}:{1:000}]", Translations.getTextForAdrSymbol(language), mdi8.Address);

            //nastaví hodnoty checkboxov
            for (int DIn = 0; DIn < 8; DIn++)
            {
                //ak má dig. vstup priradený dig. IOI, nastaví checkbox na true
                if (mdi8.DINIOI[DIn] > 0)
                {
                    // A box starts ticked only when the input has a nonzero IOI that is also in
                    // this group's motion list. IOI 0 means no index has been assigned.
                    if (group.containsIOIinMotionMode(mdi8.DINIOI[DIn]))
                    {
                        modulesMDI8ListDataGridView.Rows[currentRow].Cells[DIn + 1].Value = true;
                    }
                    else
                    {
                        modulesMDI8ListDataGridView.Rows[currentRow].Cells[DIn + 1].Value = false;
                    }
                }
                //priradí dátam false
                else
                {
                    modulesMDI8ListDataGridView.Rows[currentRow].Cells[DIn + 1].Value = false;
                }
            }
        }

        /// <summary>
        /// Zobrazí digitálne vstupy KDR04.
        /// </summary>
        private void showKDR04DIN()
        {
            //pridá nový riadok do datagridview
            modulesMDI8ListDataGridView.Rows.Add();
            // The constructor calls this before any module row is added, so this row is always row
            // 0.
            int currentRow = modulesMDI8ListDataGridView.Rows.Count - 1;

            //nastaví label prvého stĺpca na KDR04 DIN
            modulesMDI8ListDataGridView.Rows[currentRow].Cells[0].Value = Constants.KDR04NAME + " DIN";

            //nastaví hodnoty checkboxov
            for (int DIn = 0; DIn < 8; DIn++)
            {
                //ak má dig. vstup priradený dig. IOI, nastaví checkbox na true
                if (settingsCloned.DigitalInputs[DIn].DigIOI > 0)
                {
                    if (group.containsIOIinMotionMode(settingsCloned.DigitalInputs[DIn].DigIOI))
                    {
                        modulesMDI8ListDataGridView.Rows[currentRow].Cells[DIn + 1].Value = true;
                    }
                    else
                    {
                        modulesMDI8ListDataGridView.Rows[currentRow].Cells[DIn + 1].Value = false;
                    }
                }
                //priradí dátam false
                else
                {
                    modulesMDI8ListDataGridView.Rows[currentRow].Cells[DIn + 1].Value = false;
                }
            }
        }

        /// <summary>
        /// Keď sa zmení výber v datagridview, označenie sa zruší.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modulesMDI8ListDataGridView_SelectionChanged(object sender, EventArgs e)
        {
            if (modulesMDI8ListDataGridView.SelectedCells.Count > 0)
            {
                // MultiSelect is off, so at most one cell is selected, and clearing it removes the
                // highlight from the checkbox grid.
                modulesMDI8ListDataGridView.SelectedCells[0].Selected = false;
            }
        }

        /// <summary>
        /// Keď dôjde k editácií hodnoty v datagridview, zavolá automaticky metódu na
        /// určenie, ktoré checkboxy sa majú zakázať, a ktoré povoliť (index stĺpca > 0)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modulesMDI8ListDataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //ak index stĺpca v ktorom sa nachádza checkbox kliknutý je > 0
            if (e.ColumnIndex > 0)
            {
                //povolí alebo zakáže checkboxy v datagridview
                enableOrDisableCheckBoxesInDatagridView();
            }
        }

        #region Disable or Enable CheckBoxes
        /// <summary>
        /// Povolí alebo zakáže checkboxy v datagridview.
        /// </summary>
        private void enableOrDisableCheckBoxesInDatagridView()
        {
            // The count covers every row, so the limit applies to the group as a whole and not to
            // each module.
            int countOfChecked = 0;

            //pre každý riadok v datagridview zisti koľko checkboxov je označených
            for (int r = 0; r < modulesMDI8ListDataGridView.Rows.Count; r++)
            {
                //pre každý ďalší checkbox, až kým ich neprejde 8, zisti či je alebo nie je označený
                for (int cb = 1; cb < (8 + 1); cb++)
                {
                    // The cast cannot fail because every checkbox cell was given true or false
                    // when the grid was filled.
                    if ((bool)modulesMDI8ListDataGridView.Rows[r].Cells[cb].Value) countOfChecked++;
                }
            }

            //ak ich je aspoň MAX_COUNT, tak zakáže neoznačené
            if (countOfChecked >= Constants.MAX_COUNT_IOI_IN_MOTION_GROUP)
            {
                // The flag records that boxes were locked, so the else branch unlocks them only
                // once when the count drops back under the maximum.
                allDisabled = true;

                //pre každý riadok v datagridview zakáže neoznačené checkboxy
                for (int r = 0; r < modulesMDI8ListDataGridView.Rows.Count; r++)
                {
                    //pre každý ďalší checkbox, až kým ich neprejde 8, zisti či je alebo nie je označený
                    //a zakáže ho
                    for (int cb = 1; cb < (8 + 1); cb++)
                    {
                        if (!(bool)modulesMDI8ListDataGridView.Rows[r].Cells[cb].Value)
                        {
                            // Ticked boxes stay editable so the user can still untick one and go
                            // back under the limit.
                            modulesMDI8ListDataGridView.Rows[r].Cells[cb].ReadOnly = true;
                        }
                    }
                }

                // The repaint lets RowPostPaint draw the disabled look on the cells that just
                // became read-only.
                modulesMDI8ListDataGridView.Invalidate(); //invaliduje datagridview na zmenu zobrazenia checkboxov
            }
            //ak ich je menej ako MAX_COUNT, tak povolí neoznačené
            else
            {
                //ak je allDisabled true, vtedy zmení hodnotu a povolí všetky checkboxy
                if (allDisabled)
                {
                    allDisabled = false;

                    //pre každý riadok v datagridview povolí neoznačené checkboxy
                    for (int r = 0; r < modulesMDI8ListDataGridView.Rows.Count; r++)
                    {
                        //pre každý ďalší checkbox, až kým ich neprejde 8, zisti či je alebo nie je označený
                        //a povolí ho
                        for (int cb = 1; cb < (8 + 1); cb++)
                        {
                            // Only unticked cells were ever set read-only, so only those need to
                            // be released.
                            if (!(bool)modulesMDI8ListDataGridView.Rows[r].Cells[cb].Value)
                            {
                                modulesMDI8ListDataGridView.Rows[r].Cells[cb].ReadOnly = false;
                            }
                        }
                    }

                    modulesMDI8ListDataGridView.Invalidate(); //invaliduje datagridview na zmenu zobrazenia checkboxov
                } //else - ak je allDisabled false tak nerobí nič
            }
            // Save is disabled whenever nothing is ticked.
            if (countOfChecked > 0)
                saveChangesButtonCustom.Enabled = true;
            else
                saveChangesButtonCustom.Enabled = false;
        }

        /// <summary>
        /// Keď prestane používateľ klikať myšou, ukonči editáciu checkboxu,
        /// vďaka čomu sa každým kliknutím aktualizuje stav editácie (zakáže alebo povolí checkboxy)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modulesMDI8ListDataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            //ak je klik na checkbox
            if (e.ColumnIndex > 0)
            {
                //ukončí editovanie checkboxu
                modulesMDI8ListDataGridView.EndEdit();
            }
        }

        //KRESLENIE CHECKBOXU
        /// <summary>
        /// Kreslí zakázané check boxy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void modulesMDI8ListDataGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Rows with a negative index are skipped so they are never used to look up cells.
            if (e.RowIndex > -1)
            {
                for (int i = 1; i < 8 + 1; i++) //prejdenie stĺpcov s chceckboxami
                {
                    // Columns 1 to 8 are DataGridViewCheckBoxColumn, so this cast holds.
                    DataGridViewCheckBoxCell cb = (DataGridViewCheckBoxCell)modulesMDI8ListDataGridView[i, e.RowIndex];

                    Rectangle rect = modulesMDI8ListDataGridView.GetCellDisplayRectangle(i, e.RowIndex, false);

                    if (cb.ReadOnly) //ak je checkbox readonly
                    {
                        // This centres a 17×16 box in the cell using integer division. For a cell
                        // 25 wide and 22 high, X moves by 4 and Y moves by 3.
                        rect.X += (rect.Width - 17) / 2;
                        rect.Y += (rect.Height - 16) / 2;
                        rect.Width = 17;
                        rect.Height = 16;

                        // Without visual styles the renderer cannot be used, so ControlPaint draws
                        // a plain inactive box instead.
                        if (VisualStyleRenderer.IsSupported) //ak sú vizuálne štýly podporované
                        {
                            // This paints over the checkbox the grid already drew, so read-only
                            // cells look disabled.
                            new VisualStyleRenderer(VisualStyleElement.Button.CheckBox.UncheckedDisabled).DrawBackground(e.Graphics, rect);
                        }
                        else //ak nie sú podporované
                        {
                            ControlPaint.DrawCheckBox(e.Graphics, rect, ButtonState.Inactive);
                        }
                    }
                }
            }
        }
        #endregion
        #endregion

        #region Buttons events
        /// <summary>
        /// Po kliknutí na tlačidlo Save changes uloží zmeny a zavrie formulár.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveChangesButtonCustom_Click(object sender, EventArgs e)
        {
            // IOIs are collected in grid order, controller inputs first and then each module, and
            // the group's list ends up in that order.
            List<byte> IOIinMotionMode = new List<byte>(); //IOI v reg. oblasti, ktoré sú v pohybovom režime

            // Controller inputs are in row 0. The column is taken from digInput.Address, so
            // Address must equal the input's index plus 1, the same as the column the input was
            // shown in.
            int digInputRow = 0; //číslo riadku v datagridview

            //vymaže DIN priradené MotionEnabled
            foreach (DigitalInput digInput in settingsCloned.DigitalInputs)
            {
                //ak je dig. vstup označený
                if ((bool)modulesMDI8ListDataGridView.Rows[digInputRow].Cells[digInput.Address].Value)
                {
                    // An input ticked with IOI 0 gets a new index here, and that change lands in
                    // the clone.
                    if (digInput.DigIOI == 0) //ak dig. vstup nemá IOI tak mu priradí ďalšie IOI
                        digInput.DigIOI = settingsCloned.getFirstFreeDigIOIndex();

                    IOIinMotionMode.Add(digInput.DigIOI); //do zoznamu priradí ID dig. IOI
                }
                //ak je neoznačený
                else if (group.containsIOIinMotionMode(digInput.DigIOI)) //ak patrí do zoznamu pohyb. DIN
                {
                    // The check reads the group's old motion list, so clearing that list has to
                    // wait until both loops are done. Unticked inputs that were not in the list
                    // are left unchanged.
                    settingsCloned.resetDigInputIOIIfPossible(digInput.DigIOI); //reset DIN IOI (možno)
                }
            }

            //vymaže MDI8 DIN priradené MotionEnabled
            digInputRow = 1; //číslo riadku v datagridview

            // Module rows start at row 1 and follow the same ModulesMDI8 order used when the grid
            // was filled.
            foreach (ModuleMDI8 mdi8 in settingsCloned.ModulesMDI8)
            {
                for (int mdi8Din = 0; mdi8Din < 8; mdi8Din++)
                {
                    //ak je dig. vstup označený
                    if ((bool)modulesMDI8ListDataGridView.Rows[digInputRow].Cells[mdi8Din + 1].Value)
                    {
                        if (mdi8.DINIOI[mdi8Din] == 0) //ak dig. vstup nemá IOI tak mu priradí ďalšie IOI
                            mdi8.DINIOI[mdi8Din] = settingsCloned.getFirstFreeDigIOIndex();

                        IOIinMotionMode.Add(mdi8.DINIOI[mdi8Din]); //do zoznamu priradí ID dig. IOI
                    }
                    //ak je neoznačený
                    else if (group.containsIOIinMotionMode(mdi8.DINIOI[mdi8Din])) //ak patrí do zoznamu pohyb. DIN
                    {
                        settingsCloned.resetDigInputIOIIfPossible(mdi8.DINIOI[mdi8Din]); //reset DIN IOI (možno)
                    }
                }
                digInputRow++;
            }

            //vymaže IOI v motion mode v skupine
            group.MotionModeDigIOI.Clear();

            //priradí IOI v motion mode skupine
            for (int z = 0; z < IOIinMotionMode.Count; z++)
            {
                // The list is rebuilt from the ticked boxes only, so any IOI that was unticked
                // drops out of the group.
                group.MotionModeDigIOI.Add(IOIinMotionMode[z]);
            }

            //do nastavení priradí PRIVATE nastavenia
            settings = settingsCloned;

            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            DialogResult = DialogResult.OK; //nastaví dialógovaný výsledok správne
        }

        /// <summary>
        /// Po kliknutí na tlačidlo Close formulár zavrie.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeButtonCustom_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult makes ShowDialog return Cancel, and Settings
            // stays null.
            Close();
        }
        #endregion
    }
}
