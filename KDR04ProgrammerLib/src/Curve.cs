using System;

namespace KDR04ProgrammerLib
{
    // -----------------------------------------------------------------------------------
    // A data structure for the KDR-04 Tab Curves
    // -----------------------------------------------------------------------------------
    public class Curve
    {
        // A member function that returns the id as a byte
        public byte Id
        {
            get { return id; }
            set { id = value; }
        }
            
        // A member function that returns the name as a string
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        // Data Members
        private byte id = 0;
        private string name = "";

        // -----------------------------------------------------------------------------------
        // Constructor
        // -----------------------------------------------------------------------------------
        public Curve(String name, byte id) 
	    {
            // The name is stored exactly as passed, so a null argument makes Name return null
            // rather than the empty default.
            this.name = name;
            // No range check is needed here because a byte already limits the id to 0 through 255.
            this.id = id;
	    }
    } // end class Curve
} // end namespace KDR04ProgrammerLib
