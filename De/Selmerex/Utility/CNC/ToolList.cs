using System.Collections;
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
	/// <summary>
	/// Table of tools; the readers assign by tool number, so a new table is pre-filled.
	/// </summary>
	[System.Serializable()]
	public class ToolList
	{
		private ArrayList myList;

		public ToolList()
		{
			myList = new ArrayList();
		}

		/// <summary>
		/// Neue Tabelle
		/// </summary>
		/// <param name="aNumber">Anzahl der Einträge</param>
		public ToolList(int aNumber)
		{
			myList = new ArrayList(aNumber);
			for (int i = 0; i < aNumber; i++)
			{
				ToolProperty t = new ToolProperty();
				t.T = (byte)i;
				t.Name = "Name" + i.ToString();
				myList.Add(t);
			}
		}

		public ToolProperty GetTool(int aNumber)
		{
			if (aNumber >= 0 && aNumber < myList.Count)
			{
				return (ToolProperty)myList[aNumber];
			}
			return null;
		}

		public int CreateToolNumber(int aT)
		{
			if (aT > myList.Count || aT < 0)
			{
				return 0;
			}
			return aT;
		}

		[XmlElement("Tool", Type = typeof(ToolProperty))]
		public ArrayList List
		{
			get { return myList; }
			set { myList = value; }
		}

		public void UpdateTool(ToolProperty aTool)
		{
			if (aTool.T < myList.Count)
			{
				myList.RemoveAt(aTool.T);
				myList.Insert(aTool.T, aTool);
			}
		}
	}
}
