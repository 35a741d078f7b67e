/*
 * Holds one addressed device's settings and last-read status, and turns that status into display
 * colors, texts and a scaled consumption figure. Only address, isUsed, isTemporaryDisabledInGroup
 * and group are serialized; the other fields are marked NonSerialized and are not written. clone
 * copies every field but shares the same advancedData object. The state color and state text
 * methods return a fixed result when Constants.isOfflineMode is set, whatever the stored state.
 */
using System;
using System.Drawing;
namespace KDR04ProgrammerLib
{
[Serializable]
public class Panter
{
	private byte address = 0;
	/// <summary>
	/// Runtime status fields, refreshed from the device rather than persisted.
	/// </summary>
	[NonSerialized]
	private StatePanter state = StatePanter.NOT_CONNECTED;
	[NonSerialized]
	private BusState busState = BusState.IDLE;
	[NonSerialized]
	private ModbusError modbusError = ModbusError.NO_ERROR;
	[NonSerialized]
	private byte temperature = 0;
	[NonSerialized]
	private string swVersion = "";
	[NonSerialized]
	private UInt32 consumption = 0;
	/// <summary>
	/// Persisted settings; these survive serialization with the address.
	/// </summary>
	private bool isUsed         = false;
	private bool isTemporaryDisabledInGroup = false;
	private byte group = 0;
	// Advanced data.
	[NonSerialized]
	private PanterAdvancedData advancedData = new PanterAdvancedData();
	//------------------------------------------
	public byte Address { get { return address; } set { address = value; }}
	public StatePanter State { get { return state; } set { state = value; }}
	public BusState BusState { get { return busState; } set { busState = value; }}
	public ModbusError ModbusError { get { return modbusError; } set { modbusError = value; }}
	public byte Temperature { get { return temperature; } set { temperature  = value; }}
	public string SwVersion { get { return swVersion; } set { swVersion  = value; }}
	public UInt32 Consumption { get { return consumption; } set { consumption  = value; }}
	public bool IsUsed { get { return isUsed; } set { isUsed  = value; }}
	public bool IsTemporaryDisabledInGroup { get { return isTemporaryDisabledInGroup; } set { isTemporaryDisabledInGroup  = value; }}
	public byte Group { get { return group; } set { group  = value; }}
	public PanterAdvancedData AdvancedData { get { return advancedData; } set { advancedData = value; }}
	//------------------------------------------
	public Panter(byte address)
	{
		this.address    = address;
	}
	//------------------------------------------
	public Panter clone()
	{
		// The copy's status fields are set through the property setters. advancedData is assigned
		// by reference, so changes made through one instance's AdvancedData show in the other.
		Panter newPanter = new Panter(address);
		newPanter.State                       = state;
		newPanter.BusState                    = busState;
		newPanter.ModbusError                 = modbusError;
		newPanter.Temperature                 = temperature;
		newPanter.SwVersion                   = swVersion;
		newPanter.Consumption                 = consumption;
		newPanter.IsUsed                      = isUsed;
		newPanter.IsTemporaryDisabledInGroup  = isTemporaryDisabledInGroup;
		newPanter.Group                       = group;
		newPanter.advancedData                = advancedData;
		return newPanter;
	}
	//------------------------------------------

	public Color getColorForState()
	{
		// Offline mode takes precedence over any stored state.
		if (Constants.isOfflineMode)
			return Color.Black;

		// NOT_CONNECTED has no case here, so it falls through to black like any unlisted state.
		switch (state)
		{
			// Normal colors.
			case StatePanter.OK:            return Constants.green;
			case StatePanter.OK_AFTER_CODING: return Constants.green;
			
			// Abnormal colors.
			case StatePanter.UNKNOWN:       return Color.Magenta;
			case StatePanter.OVERHEAT_AFTER_CODING: return Color.Orange;
			case StatePanter.OVERHEAT:      return Color.Orange;
			case StatePanter.CODING:        return Color.YellowGreen;
			case StatePanter.MISSING_POWER_SUPPLY:  return Color.Red;
			case StatePanter.MODULATOR_ERROR:   return Color.Red;
			case StatePanter.TIMEOUT:       return Color.Red;
		}
		return Color.Black;
	}
	//------------------------------------------
	public string getTextForState(Language language)
	{
		if (Constants.isOfflineMode)
			return Translations.getTextForNotConnectedStatus(language);
		
		switch (state)
		{
			case StatePanter.UNKNOWN:       return Translations.getTextForState_UNKNOWN(language);
			// Only UNKNOWN, TIMEOUT and NOT_CONNECTED are translated; the other states return
			// their fixed English identifier whatever the language.
			case StatePanter.OK:            return "OK";
			case StatePanter.OK_AFTER_CODING: return "OK_AFTER_CODING";
			case StatePanter.OVERHEAT_AFTER_CODING: return "OVERHEAT_AFTER_CODING";
			case StatePanter.OVERHEAT:      return "OVERHEAT";
			case StatePanter.CODING:        return "CODING";
			case StatePanter.MISSING_POWER_SUPPLY:  return "MISSING_POWER_SUPPLY";
			case StatePanter.MODULATOR_ERROR:   return "MODULATOR_ERROR";
			case StatePanter.TIMEOUT:       return Translations.getTextForState_Timeout(language);
			case StatePanter.NOT_CONNECTED: return Translations.getTextForNotConnectedStatus(language);
		}
		// Any state not listed above yields an empty string.
		return "";
	}
	
	//------------------------------------------
	public Color getColorForTemperature()
	{
		// Thresholds are exclusive upper bounds: 49 gives green, 50 to 79 gives orange, and 80 or
		// above gives red.
		if(temperature < 50)
		{
			return Color.Green;
		}
		else if(temperature < 80)
		{
			return Color.Orange;
		}
		else
		{
			return Color.Red;
		}
	}
	//------------------------------------------
	public string getConsumption()
	{
		// The raw value is divided by 10 and rounded to one decimal, so 1234 becomes 123.4 and 50
		// becomes 5. ToString uses the current culture, so the decimal separator may differ
		// between machines.
		return Math.Round((double)consumption / 10, 1).ToString();
	}
}
}
