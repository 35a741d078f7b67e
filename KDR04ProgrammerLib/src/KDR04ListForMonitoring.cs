/*
 * Keeps the list of controllers chosen for monitoring plus one selected entry. Two entries count
 * as the same when both Id and IpAddress compare equal with ==. The selected entry is held
 * separately and is never checked against the list.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class KDR04ListForMonitoring
    {
        List<KDR04IDData> listOfKDR04 = null;
        KDR04IDData selectedKDR04 = null;

        public KDR04IDData SelectedKDR04
        {
            get { return selectedKDR04; }
            set { selectedKDR04 = value; }
        }

        public List<KDR04IDData> ListOfKDR04
        {
            get { return listOfKDR04; }
        }

        public KDR04ListForMonitoring()
        {
            listOfKDR04 = new List<KDR04IDData>();
        }

        /// <summary>
        /// Rejects a duplicate by Id and IpAddress and returns false, so this method never adds the
        /// same pair twice.
        /// </summary>
        public bool addKDR04IDData(KDR04IDData kdr04IdData)
        {
            foreach (KDR04IDData data in this.listOfKDR04)
            {
                if (data.Id == kdr04IdData.Id && data.IpAddress == kdr04IdData.IpAddress)
                {
                    return false;
                }
                
            }
            listOfKDR04.Add(kdr04IdData);
            return true;
        }

        /// <summary>
        /// Removes only the first entry matching Id and IpAddress; returns false and leaves the
        /// list unchanged when none matches.
        /// </summary>
        public bool removeKDR04IDData(KDR04IDData kdr04IdData)
        {
            for (int i = 0; i < listOfKDR04.Count; i++)
            {
                if (listOfKDR04[i].Id == kdr04IdData.Id && listOfKDR04[i].IpAddress == kdr04IdData.IpAddress)
                {
                    listOfKDR04.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tests whether an entry with the same Id and IpAddress is in the list; SelectedKDR04
        /// plays no part in the result.
        /// </summary>
        public bool isSelected(KDR04IDData kdr04IdData)
        {
            foreach (KDR04IDData data in this.listOfKDR04)
            {
                if (data.Id == kdr04IdData.Id && data.IpAddress == kdr04IdData.IpAddress)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the entry at index with SelectedKDR04. The indexer runs first, so an
        /// out-of-range index throws even when nothing is selected.
        /// </summary>
        public bool isSelected(int index)
        {
            KDR04IDData kdr04IdData = listOfKDR04[index];
            if (selectedKDR04 == null)
                return false;

            if (selectedKDR04.Id == kdr04IdData.Id && selectedKDR04.IpAddress == kdr04IdData.IpAddress)
                return true;

            return false;
        }
    }
}
