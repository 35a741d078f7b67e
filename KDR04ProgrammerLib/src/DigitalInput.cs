using System;

namespace KDR04ProgrammerLib
{
    // ------------------------------------------------------------------------------
    // A data structure for the Digital Inputs.
    //	Address	- The Input address
    //  Name - The Input name
    //  DigIOI - Digital IO interface option
    // -----------------------------------------------------------------------------------
    [Serializable]
    public class DigitalInput
    {
        // A member function that returns the address as a byte
        public byte Address
        {
            set 
            { 
                // The Address setter is the only place that builds Name and ShortName, so an input
                // made with the parameterless constructor has empty names until Address is
                // assigned.
                address = value;
                // Construct the name for the signal using the parameters passed in
                name = Constants.KDR04IO + "-DIN" + address.ToString();
                // For example, address 3 gives ShortName "DIN3".
                shortName = "DIN" + address.ToString();
            }
            get { return address; }
        }

        // A member function that returns the name as a string
        public String Name
        {
            get { return name; }
        }

        public String ShortName
        {
            get { return shortName; }
        }
        public Byte DigIOI
        {
            get { return digIOI; }
            set { digIOI = value; }
        }
        public byte ActValue
        {
            get { return actValue; }
            set { actValue = value; }
        }

        // Data Members
        private byte address = 0;
        /// <summary>
        /// Both names are serialized as stored, so a deserialized input keeps the names it was
        /// saved with instead of rebuilding them from the address.
        /// </summary>
        private string name = "";
        private string shortName = "";
        private byte digIOI = 0;
        /// <summary>
        /// ActValue is not serialized, so it is 0 after deserialization.
        /// </summary>
        [NonSerialized]
        private byte actValue = 0;

        // -----------------------------------------------------------------------------------
        // Constructor with no Address.
        // -----------------------------------------------------------------------------------
        public DigitalInput()
        {
        }

        // -----------------------------------------------------------------------------------
        // Constructor
        // -----------------------------------------------------------------------------------
        public DigitalInput(byte address)
        {
            this.Address = address;
        }

        // --------------------------------------------------------------------------
        // Get the input full name
        // --------------------------------------------------------------------------
        public string getName()
        {
            return name;
        }

        public DigitalInput clone()
        {
            // The copy rebuilds both names from the address. ActValue is copied even though
            // serialization drops it.
            DigitalInput dIn = new DigitalInput(address);
            dIn.DigIOI = digIOI;
            dIn.ActValue = actValue;
            return dIn;
        }
    }
}
