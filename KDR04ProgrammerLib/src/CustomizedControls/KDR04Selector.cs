/*
 * Shows one flat button per entry of the monitoring list, laid out left to right, and lets the
 * user pick one. initializeButtons builds the buttons from the list held in kdr04ListForMonitoring
 * and keeps them in listOfButtons, whose positions match the list indices. A click resets every
 * button to silver, turns the clicked one green, stores its entry as SelectedKDR04 and raises
 * SelectedKDR04Changed. selectButton(KDR04IDData) lets a caller highlight an entry without
 * changing the stored selection or raising the event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace KDR04ProgrammerLib.CustomizedControls
{
	public partial class KDR04Selector : UserControl
	{
		/**************
		 *	EVENTS
		 **************/

		public delegate void SelectedKDR04ChangedHandler();
		public event SelectedKDR04ChangedHandler SelectedKDR04Changed;

		/**************
		 *	GLOBALS
		 **************/

		private KDR04ListForMonitoring kdr04ListForMonitoring = new KDR04ListForMonitoring();
		/// <summary>
		/// Index i here matches index i in ListOfKDR04, and the click and select methods rely on
		/// that.
		/// </summary>
		private List<Button> listOfButtons = new List<Button>();

		/**************
		 *	METHODS
		 *************/

		public KDR04Selector()
		{
			InitializeComponent();
		}

		public void resetControls()
		{
			// Removes every child control, including the buttons added by initializeButtons, which
			// itself only clears listOfButtons.
			Controls.Clear();
		}

		public void initializeButtons()
		{
			listOfButtons.Clear();
			for(int i = 0; i < kdr04ListForMonitoring.ListOfKDR04.Count; i++)
			{
				addButton(i);
			}

			// Each button is 125 pixels wide with a 5 pixel gap, plus a margin, so 3 entries give
			// 3 * 130 + 10 = 400.
			this. Width = kdr04ListForMonitoring.ListOfKDR04.Count * 130 + 10;
		}

		private void addButton(int index)
		{
			Button button = new Button();
			button.BackColor = Color.White;
			button.FlatAppearance.BorderColor = Color.Silver;
			button.FlatAppearance.BorderSize = 3;
			button.FlatAppearance.MouseDownBackColor = Color.WhiteSmoke;
			button.FlatAppearance.MouseOverBackColor = Color.WhiteSmoke;
			button.FlatStyle = FlatStyle.Flat;
			button.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			button.ForeColor = Color.Silver;
			button.Location = new Point(5 + index * 130, 5);
			button.Name = "button_" + index;
			button.Size = new Size(125, 30);
			button.TabIndex = index;
			button.Text = kdr04ListForMonitoring.ListOfKDR04[index].Name;
			button.UseVisualStyleBackColor = false;

			button.Click += button_Click;

			listOfButtons.Add(button);
			Controls.Add(button);
		}

		private void button_Click(object sender, EventArgs e)
		{
			Button clickedButton = (Button) sender;
			// The name set in addButton carries the index, so "button_2" yields 2.
			int indexOfClickedButton = Convert.ToInt32(clickedButton.Name.Split(new char[] { '_' })[1]);

			unselectAllButton();
			selectButton(indexOfClickedButton);

			// The event is raised only when the list does not already report this index as
			// selected.
			if(!kdr04ListForMonitoring.isSelected(indexOfClickedButton))
			{
				kdr04ListForMonitoring.SelectedKDR04 = kdr04ListForMonitoring.ListOfKDR04[indexOfClickedButton];
				if(SelectedKDR04Changed != null) SelectedKDR04Changed();
			}

		}

		private void selectButton(int index)
		{
			Button button = listOfButtons[index];
			button.FlatAppearance.BorderColor = Color.LimeGreen;
			button.ForeColor = Color.LimeGreen;
		}

		public void selectButton(KDR04IDData kdr04)
		{
			for(int i = 0; i < kdr04ListForMonitoring.ListOfKDR04.Count; i++)
			{
				if(kdr04 == kdr04ListForMonitoring.ListOfKDR04[i])
				{
					Button button = listOfButtons[i];
					button.FlatAppearance.BorderColor = Color.LimeGreen;
					button.ForeColor = Color.LimeGreen;
				}
			}
		}

		public void unselectAllButton()
		{
			foreach(Button button in listOfButtons)
			{
				button.FlatAppearance.BorderColor = Color.Silver;
				button.ForeColor = Color.Silver;
			}
		}



		/**************
		*	SETTERS
		**************/
		public KDR04ListForMonitoring getKDR04ListForMonitoring()
		{
			return this.kdr04ListForMonitoring;
		}

		public void setKDR04ListForMonitoring(KDR04ListForMonitoring kdr04ListForMonitoring)
		{
			this.kdr04ListForMonitoring = kdr04ListForMonitoring;
		}

	}

}
