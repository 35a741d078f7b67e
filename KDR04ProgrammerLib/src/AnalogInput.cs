/*
 * Holds the configuration and latest readings of one KDR04 analog input, and maps its state to
 * display text and a color. Calibration points, limits, hysteresis, sampling time and averaging
 * count are serialized with the object. State and current values are not serialized and are set by
 * whoever updates the input. Setting Address regenerates the name, and the two clone methods copy
 * either only address and RRI or every setting and reading.
 */
using System.Drawing;
namespace KDR04ProgrammerLib {
	//Analog IN
	[System.Serializable]
	public class AnalogInput  {
		private byte address = 0;
		private string name = "";
		/// <summary>
		/// The four NonSerialized fields below hold live readings rather than configuration, so
		/// they are left out of the serialized form and are not restored on loading.
		/// </summary>
		[System.NonSerialized]
		private StateAnalogIn state = StateAnalogIn.Ok;
		[System.NonSerialized]
		private ushort rawValue = 0;
		[System.NonSerialized]
		private ushort calValue = 0;
		[System.NonSerialized]
		private ushort avgCalValue = 0;
		private byte rri = 0;
		/// <summary>
		/// The default calibration pairs a raw span of 0 to 1400 with a calibrated span of 0 to
		/// 100, and the limits default to 10 and 100.
		/// </summary>
		private ushort rawValueBottom = 0;
		private ushort calValueBottom = 0;
		private ushort rawValueTop = 1400;
		private ushort calValueTop = 100;
		private ushort minValue = 10;
		private ushort maxValue = 100;
		private ushort calValueHysteresis = 10;
		private byte samplingTime = 5;
		private byte coungOfValuesForAvg = 5;
		public AnalogInput() {
			
		}

		public byte Address {
			get { return address; }
			// Writing Address also replaces any name set earlier; for example, address 3 gives
			// "KDR04 AIN3", so a custom Name must be set after Address.
			set { 
				address = value;
				name = "KDR04 AIN"+address.ToString();
			}
		}

		public string Name {
			get { return name; }
			set { name = value; }
		}

		public StateAnalogIn State {
			get { return state; }
			set { state = value; }
		}

		public ushort RawValue {
			get { return rawValue; }
			set { rawValue = value; }
		}

		public ushort CalValue {
			get { return calValue; }
			set { calValue = value; }
		}

		public ushort AvgCalValue {
			get { return avgCalValue; }
			set { avgCalValue = value; }
		}

		public byte RRI {
			get { return rri; }
			set { rri = value; }
		}

		public ushort RawValueBottom {
			get { return rawValueBottom; }
			set { rawValueBottom = value; }
		}

		public ushort CalValueBottom {
			get { return calValueBottom; }
			set { calValueBottom = value; }
		}

		public ushort RawValueTop {
			get { return rawValueTop; }
			set { rawValueTop = value; }
		}

		public ushort CalValueTop {
			get { return calValueTop; }
			set { calValueTop = value; }
		}


		public ushort MinValue {
			get { return minValue; }
			set { minValue = value; }
		}

		public ushort MaxValue {
			get { return maxValue; }
			set { maxValue = value; }
		}

		public ushort CalValueHysteresis {
			get { return calValueHysteresis; }
			set { calValueHysteresis = value; }
		}

		public byte SamplingTime {
			get { return samplingTime; }
			set { samplingTime = value; }
		}

		public byte CoungOfValuesForAvg {
			get { return coungOfValuesForAvg; }
			set { coungOfValuesForAvg = value; }
		}
		
		

		public AnalogInput(byte address) : this() {
			Address = address;
		}
		
		public string getName(){
			return name;
		}
		
		/// <summary>
		/// The copy keeps only the address, the generated name and RRI; every other setting returns
		/// to its field default.
		/// </summary>
		public AnalogInput cloneForCombobox(){
			AnalogInput d = new AnalogInput(address);
			d.RRI = this.rri;
			return d;
		}

		//kompletni klon objektu
		public AnalogInput clone(){
			// Goes through the address constructor, so the copy carries the generated name, not a
			// custom Name from this object.
			AnalogInput d = new AnalogInput(address);
			
			d.State = this.state;
			d.RawValue = this.rawValue;
			d.CalValue = this.calValue;
			d.AvgCalValue = this.avgCalValue;
			d.RRI = this.rri;
			
			d.RawValueBottom = this.rawValueBottom;
			d.CalValueBottom = this.calValueBottom;
			d.RawValueTop = this.rawValueTop;
			d.CalValueTop = this.calValueTop;
			d.MinValue = this.minValue;
			d.MaxValue = this.maxValue;
			d.CalValueHysteresis = this.calValueHysteresis;
			d.SamplingTime = this.samplingTime;
			d.CoungOfValuesForAvg = this.coungOfValuesForAvg;
			
			return d;
		}
		
		public string getTextForState(Language language){
			switch(state){
				case StateAnalogIn.Error:
					return Translations.getTextForErrorStatusForAnIn(language);
				case StateAnalogIn.Ok:
					return Translations.getTextForState_OK(language);
				// Any state other than Error and Ok falls back to the not-connected text.
				default:
					return Translations.getTextForNotConnectedStatus(language);
			}
		}
		
		public Color getColorForState(){
			switch(state){
				case StateAnalogIn.Error:
					return Color.Red;
				case StateAnalogIn.Ok:
					return Color.Green;
				// Likewise, any state other than Error or Ok is shown in black.
				default:
					return Color.Black;
			}
		}
		
	}
}
