/*
 * Holds one log line: when it was logged, an optional event time, a provider, an event type, a
 * parameter and data. It can render that line as one string, or as a two-column ListViewItem whose
 * text column takes the entry's colour and bold setting. ToString and ToListViewItem join the
 * parts the same way, so a change to the format must be made in both. Clone hands this entry and a
 * new empty one to Utilities.Duplicate.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Evreno
{
    public class cLogEntry
    {
        public TimeSpan time,
									eventTime;
		public string provider,
			eventType;
		public string eventParameter = "";
        public string data;
        public Color colorId = Color.Black;
		public bool isBold;

		public cLogEntry() { }
		/// <summary>
		/// An empty provider or data is not stored and leaves the field null; the renderers treat
		/// null and "" alike.
		/// </summary>
		public cLogEntry(TimeSpan newTime, TimeSpan newEventTime, string newProvider, string newType, string newParameter, string newData)
		{
			time = newTime;
			eventTime = newEventTime;

			if (newProvider != "")
			{
				provider = newProvider;
			}

			eventType = newType;
			eventParameter = newParameter;

			if (newData != "")
			{
				data = newData;
			}
		}

		public override string ToString()
		{
			string log = time.ToString() + "   ";
			if (provider!=null && provider != "")
			{
				log += provider;
			}
			log += eventType;
			if (eventParameter != "")
			{
				log += eventParameter;
			}
			// A zero event time means there is none. For example, time 00:00:10, provider "P",
			// type "Start", parameter "", data "5" and event time 00:01:00 give "00:00:10   PStart
			// : 5 @ 00:01:00". The parts are joined with no separator.
			if (eventTime != new TimeSpan(0, 0, 0))
			{
				if (data != null && data != "")
				{
					log += " : " + data;
				}
				log += " @ " + eventTime.ToString();
			}
			else if (data != null && data != "")
			{
				log += " : " + data;
			}

			return log;
		}

		public ListViewItem ToListViewItem()
		{
			// The first column holds only the time plus three spaces.
			ListViewItem newItem = new ListViewItem(time.ToString() + "   ");

			string log = "";
			if (provider != null && provider != "")
			{
				log += provider;
			}
			log += eventType;
			if (eventParameter != "")
			{
				log += eventParameter;
			}
			if (eventTime != new TimeSpan(0, 0, 0))
			{
				if (data != null && data != "")
				{
					log += " : " + data;
				}
				log += " @ " + eventTime.ToString();
			}
			else if (data != null && data != "")
			{
				log += " : " + data;
			}

			newItem.SubItems.Add(log);

            //set styles
			newItem.UseItemStyleForSubItems = false;
			// Sub-item 0 is the item's own time text, so starting at 1 styles only the text
			// column. This works because UseItemStyleForSubItems is false.
			for (int i = 1; i < newItem.SubItems.Count; i++)
			{
				if (isBold)
				{
					newItem.SubItems[i].Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
				}
				else
				{
					newItem.SubItems[i].Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
				}
				newItem.SubItems[i].ForeColor = colorId;
			}

			return newItem;
		}

        public cLogEntry Clone()
        {
            cLogEntry newLogEntry = new cLogEntry();
            Utilities.Duplicate(this, newLogEntry);
            return newLogEntry;
        }
    }
}
