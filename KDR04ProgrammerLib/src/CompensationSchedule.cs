/*
 * Declares a serializable compensation schedule that adds nothing beyond calling the base Schedule
 * constructor.
 */
using System;
using System.Windows.Forms;
using CustomControls;
using System.Xml.Serialization;
using System.Drawing.Imaging;

namespace KDR04ProgrammerLib
{
    [Serializable]
    public class CompensationSchedule : Schedule
    {

        public CompensationSchedule() : base()
        {
        }
    }
}
