/*
 * Holds one server input whose byte Id and RRI are serialized, while ActValue is not and reads 0
 * again after loading. clone copies all three values into a new object. getName formats the Id,
 * giving "Server INPUT 7" for Id 7.
 */
using System;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class ServerValueInput {        
        private byte id = 0;
        [NonSerialized]
        private UInt16 actValue = 0;
        private byte rri = 0;

        public ServerValueInput(byte id) {
            this.id = id;
        }

        public byte Id {
            get { return id; }
            set { id = value; }
        }
        public UInt16 ActValue {
            get { return actValue; }
            set { actValue = value; }
        }
        public byte RRI {
            get { return rri; }
            set { rri = value; }
        }

        public ServerValueInput clone() {
            ServerValueInput svInput = new ServerValueInput(id);
            svInput.ActValue = actValue;
            svInput.RRI = rri;
            return svInput;
        }

        public String getName() {
            return "Server INPUT " + id;
        }       
    }
}
