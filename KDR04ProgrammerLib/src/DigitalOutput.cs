using System;


namespace KDR04ProgrammerLib
{
    // ------------------------------------------------------------------------------
    // A data structure for the Digital Output.
    //	Address		- The Outut address.
    //  Name    - The Output name
    //  DigIOI - Digital IO interface option
    // -----------------------------------------------------------------------------------
    [Serializable]
    public class DigitalOutput
    {
        // A member function that returns the address as a byte
        public byte Address
        {
            set
            {
                // The Address setter is the only place that builds Name and ShortName, so an
                // output made with the parameterless constructor has empty names until Address is
                // assigned.
                address = value;
                // Construct the name for the signal using the parameters passed in
                name = "KDR04 DOUT" + address.ToString();
                // For example, address 2 gives Name "KDR04 DOUT2" and ShortName "DOUT2".
                shortName = "DOUT" + address.ToString();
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
        /// Both names are serialized as stored, so a deserialized output keeps them instead of
        /// rebuilding them from the address.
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
        public DigitalOutput()
        {
        }

        // -----------------------------------------------------------------------------------
        // Constructor
        // -----------------------------------------------------------------------------------
        public DigitalOutput(byte address)
        {
            this.Address = address;
        }

        // --------------------------------------------------------------------------
        // Get the Output full name
        // --------------------------------------------------------------------------
        public string getName()
        {
            return name;
        }

        public DigitalOutput clone()
        {
            // The copy rebuilds both names from the address and also carries over ActValue.
            DigitalOutput dOut = new DigitalOutput(address);
            dOut.DigIOI = digIOI;
            dOut.ActValue = actValue;
            return dOut;
        }
    }
}
