using System;
using System.Drawing;

namespace GalneVan.Widgets.BriroNex.Calendar
{
	/// <summary>
	/// Holds calendar item info.
	/// </summary>
	internal class ItemInfo
	{
        /// <summary>
        /// StartTime
        /// </summary>
        internal DateTime StartTime;

        /// <summary>
        /// EndTime
        /// </summary>
        internal DateTime EndTime;

        /// <summary>
        /// Text
        /// </summary>
        internal string Text;

        /// <summary>
        /// A
        /// </summary>
        internal int A;

        /// <summary>
        /// R
        /// </summary>
        internal int R;

        /// <summary>
        /// G
        /// </summary>
        internal int G;

        /// <summary>
        /// B
        /// </summary>
        internal int B;

        /// <summary>
        /// f_objSubInfo
        /// </summary>
        internal SubInfo f_objSubInfo = null;

        /// <summary>
        /// Constructor
        /// </summary>
		public ItemInfo()
		{

		}

        /// <summary>
        /// Parameterized Constructor
        /// </summary>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="text"></param>
        /// <param name="color"></param>
        public ItemInfo(DateTime startTime, DateTime endTime, string text, Color color)
        {
            StartTime = startTime;
            EndTime = endTime;
            Text = text;
            A = color.A;
            R = color.R;
            G = color.G;
            B = color.B;
        }
	}

    /// <summary>
    /// Holds calendar item Sub info.
    /// </summary>
    internal class SubInfo
    {
        /// <summary>
        /// Store reference of Appointment's id
        /// </summary>
        internal object ObjAppointID = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SubInfo()
        {
        }
    }
}
