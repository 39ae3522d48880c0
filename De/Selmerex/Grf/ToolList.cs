/*
 * Keeps a table of tool settings where an entry's position is its tool number T, and answers
 * questions about tools named in lists of Txx. The byte constructor fills the table with numbered
 * default entries. GetTool, IsAllToolsOff and UpdateTool use T as the index, so they rely on that
 * position rule, also after XML loading through List.
 */
using System.Collections;	
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.Grf
{
	[System.Serializable()]
	public class ToolList
	{
		private System.Collections.ArrayList	myList ;
		private string myName = "Unknown name" ;

		public ToolList()
		{
			myList		= new ArrayList() ;
		}

		public string Name
		{
			get
			{
				return myName ;
			}
			set
			{
				myName = value ;
			}
		}
		/// <summary>
		/// Neue Tabelle
		/// </summary>
		/// <param name="aNumber">Anzahl der Einträge</param>
		public ToolList( byte aNumber )
		{
			myList		= new ArrayList( (int) aNumber ) ;
			CreateNewList( aNumber ) ;
		}
		private void CreateNewList( int aNumber)
		{
			myList.Clear();
			// The byte counter works only because aNumber comes from the byte constructor and is
			// at most 255; a larger count would make i wrap and the loop never end.
			for( byte i = 0; i < aNumber; i++ )
			{
				ToolProperty t = new ToolProperty() ;
				t.T = i ;
				t.Name = "Name" + i.ToString() ;
				myList.Add( t ) ;
			}
		}
		public ToolProperty GetTool( int aNumber)
		{
			if( myList != null )
			{
				if( aNumber >= 0 && aNumber < myList.Count )
				{
					return (ToolProperty) myList[ aNumber ] ;
				}
			}
			return null ; 
		}
		public int CreateToolNumber(int aT)
		{
			if( aT > myList.Count || aT < 0 )
			{
				return 0 ;
			}
			else
			{
				return aT ;
			}
		}
		public bool IsToolUsed(ArrayList aList, int aNr)
		{
			if( aList != null )
			{
				IEnumerator li = aList.GetEnumerator();
				while( li.MoveNext() )
				{
					Txx x = (Txx) li.Current ;
					if( x.T == aNr )
					{
						return true ;
					}
				}
			}
			return false ;
		}
		public bool IsAllToolsOff(ArrayList aList)
		{
			if( aList == null || aList.Count == 0 )
			{
				return true ;
			}

			foreach( Txx tx in aList )
			{
				// A tool number outside the table gives null and is skipped, so it counts as off.
				ToolProperty x = GetTool(tx.T) ;
				if( x != null )
				{
					if( x.Activ )
					{
						return false ;
					}
				}
				
			}
			return true ;
		}
		public void ActiveAllTools()
		{
			foreach( ToolProperty v in myList )
			{
				v.Activ = true ;
			}
		}
		[System.Xml.Serialization.XmlElement("Tool", Type=typeof(ToolProperty))]
		public System.Collections.ArrayList List
		{
			get
			{
				return myList ;
			}
			set
			{
				myList = value ;
			}

		}
		public void UpdateTool( ToolProperty aTool )
		{
			if( myList != null && 
				aTool.T >= 0 && 
				aTool.T < myList.Count )
			{
				// RemoveAt then Insert at the same index swaps in the new object and keeps every
				// other entry at its position.
				myList.RemoveAt( (int) aTool.T );
				myList.Insert( (int) aTool.T, aTool );
			}
		}
	}
}
