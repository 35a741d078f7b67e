/*
 * Stores the project entry for one KDR04 unit: its connection address, project id, display name
 * and an encoded user-name-and-password string, all serializable and editable through properties.
 */
using System;

namespace KDR04ProgrammerLib {
	//polozky pro kazde KDR04
	[System.Serializable]
	public class KDR04IDData {
		private string ipAddress = ""; //pouziva se pri propojeni s KDR04
		private ushort id = 0; //identifikace KDR04 v projektu
		private string name = "";
		private string userNameAndPasswordEnc = "";
		
		/// <summary>
		/// There is no parameterless constructor, so each entry must be created with all four
		/// values at once.
		/// </summary>
		public KDR04IDData(string ipAddress, ushort id, string name, string userNameAndPasswordEnc){
			this.ipAddress = ipAddress;
			this.id = id;
			this.name = name;
			this.userNameAndPasswordEnc = userNameAndPasswordEnc;
		}
		
		public string IpAddress {
			get { return ipAddress; }
			set { ipAddress = value; }
		}

		public ushort Id {
			get { return id; }
			set { id = value; }
		}

		public string Name {
			get { return name; }
			set { name = value; }
		}

		public string UserNameAndPasswordEnc {
			get { return userNameAndPasswordEnc; }
			set { userNameAndPasswordEnc = value; }
		}


	}
}
