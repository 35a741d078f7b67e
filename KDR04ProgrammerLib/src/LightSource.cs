/*
 * Holds the settings of one light source: an id, a name, a HwMin byte, a preheating time and two
 * flags. It can be filled through the six-argument constructor or by setting properties on an
 * empty instance, which is how clone copies it.
 */
using System;


namespace KDR04ProgrammerLib
{
    [Serializable]
    public class LightSource
    {
        /// <summary>
        /// These defaults are what the parameterless constructor leaves: id and HwMin zero, an
        /// empty name, no preheating time and both flags off.
        /// </summary>
        byte id = 0;
        string name = "";
        byte hwMin = 0;
        /// <summary>
        /// Stored as a ushort, but the six-argument constructor accepts only a byte, so values
        /// above 255 can be set only through PreheatingTime.
        /// </summary>
        ushort preheatingTime = 0;
        bool standByEnabled = false;
        bool startOverMax = false;

        public byte Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        public byte HwMin
        {
            get
            {
                return hwMin;
            }
            set
            {
                hwMin = value;
            }
        }

        public ushort PreheatingTime
        {
            get
            {
                return preheatingTime;
            }
            set
            {
                preheatingTime = value;
            }
        }

        public bool StandByEnabled
        {
            get
            {
                return standByEnabled;
            }
            set
            {
                standByEnabled = value;
            }
        }

        public bool StartOverMax
        {
            get
            {
                return startOverMax;
            }
            set
            {
                startOverMax = value;
            }
        }

        public LightSource()
        {
        }

        /// <summary>
        /// Assigns all six fields from the arguments; the byte preheatingTime widens to ushort
        /// implicitly.
        /// </summary>
        public LightSource(byte id, string name, byte hwMin, byte preheatingTime, bool standByEnabled, bool startOverMax)
        {
            this.id = id;
            this.name = name;
            this.startOverMax = startOverMax;
            this.hwMin = hwMin;
            this.preheatingTime = preheatingTime;
            this.standByEnabled = standByEnabled;
        }

        /// <summary>
        /// Starts from an empty instance and copies every field through the setters; the name
        /// string reference is shared rather than copied, and strings cannot be changed in place.
        /// </summary>
        public LightSource clone()
        {
            LightSource tmp = new LightSource();
            tmp.Id = id;
            tmp.Name = name;
            tmp.HwMin = hwMin;
            tmp.PreheatingTime = preheatingTime;
            tmp.StandByEnabled = standByEnabled;
            tmp.StartOverMax = startOverMax;

            return tmp;
        }

        /// <summary>
        /// Returns the same value as the Name getter.
        /// </summary>
        public string getName()
        {
            return name;
        }
    }
}
