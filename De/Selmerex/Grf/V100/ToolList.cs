using System;
using System.Xml.Serialization;
using System.Collections;

namespace De.Selmerex.Grf.V100
{
	/// <summary>
	/// Zusammenfassung für ToolList.
	/// </summary>
	[Serializable]
	public class ToolList
	{
		private ArrayList myList;

		/// <summary>
		/// cTor
		/// </summary>
		public ToolList()
		{
			myList = new ArrayList();
		}
		/// <summary>
		/// cTor
		/// </summary>
		/// <param name="aNumber">Anzahl der Werkzeuge</param>
		public ToolList(int aNumber)
		{
			myList = new ArrayList(aNumber);
			CreateNewList(aNumber);
		}

		/// <summary>
		/// Erstellt eine neue Liste falls aNumber-Werkzeuge vorhanden sind.
		/// </summary>
		/// <param name="aNumber">Anzahl der Werkzeuge</param>
		public void CreateNewList(int aNumber)
		{
			myList.Clear();
			for(int i=0;i<aNumber;i++)
			{
				ToolProperty aToolProperty = new ToolProperty();
				aToolProperty.T = (byte)i;
				aToolProperty.Name = "Name" + i.ToString();
				myList.Add(aToolProperty);
			}
		}
		/// <summary>
		/// Gibt das angeforderte Werkzeug zurück
		/// </summary>
		/// <param name="aNumber">Werkzeugnummer</param>
		public ToolProperty GetTool(int aNumber)
		{
			if(myList != null)
			{
				if(aNumber >= 0 && aNumber < myList.Count)
				{
					return (ToolProperty)myList[aNumber];
				}
			}
			return null;
		}
		/// <summary>
		/// Gibt die Werkzeugnummer zurück
		/// </summary>
		/// <param name="aT">Werkzeugbuchstabe</param>
		public int CreateToolNumber(int aT)
		{
			if(aT > myList.Count || aT < 0)
			{
				return 0;
			}
			return aT;
		}
		/// <summary>
		/// Überprüft ob das Werkzeug verwendet wird
		/// </summary>
		/// <param name="aList">Werkzeugliste</param>
		/// <param name="aNr">gesuchte Werkzeugnr</param>
		public bool IsToolUsed(ArrayList aList, int aNr)
		{
			if(aList != null)
			{
				foreach(Txx aTxx in aList)
				{
					if(aTxx.T == aNr)
					{
						return true;
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Returns false as soon as one listed tool exists and is active; true when every listed
		/// tool is unknown or inactive, and for a null or empty list.
		/// </summary>
		public bool IsAllToolsOff(ArrayList aList)
		{
			if(aList == null || aList.Count == 0)
			{
				return true;
			}
			foreach(Txx aTxx in aList)
			{
				ToolProperty aTool =  GetTool(aTxx.T);
				if(aTool != null && aTool.Activ)
				{
					return false;
				}
			}
			return true;
		}
		public void ActiveAllTools()
		{
			foreach(ToolProperty aTool in myList)
			{
				aTool.Activ = true;
			}
		}
		/// <summary>
		/// Liste
		/// </summary>
		[XmlElement("Tool",typeof(ToolProperty))]
		public ArrayList List
		{
			get{return myList;}
			set{myList = value;}
		}
		/// <summary>
		/// Aktualisiert das Werkzeug falls die Nummerierung stimmt
		/// </summary>
		/// <param name="aTool">Das neue Werkzeug</param>
		public void UpdateTool(ToolProperty aTool)
		{
			if(myList != null)
			{
				if(aTool.T >= 0 && aTool.T < myList.Count)
				{
					myList.RemoveAt(aTool.T);
					myList.Insert(aTool.T, aTool);
				}
			}
		}
	}
}
