/*
 * Tells whether the tool set through ToolProperty is in a list of tool numbers that keep their own
 * colour. The last match is cached, so repeated checks for that tool return at once; Clear empties
 * the list and resets the cache to its starting value.
 */
using System.Collections;

namespace De.Selmerex.Editor.View.Basics
{
	public class ColorTypical
	{
		private De.Selmerex.Utility.CNC.ToolProperty myToolProperty;
		private ArrayList myTxxColorTypicalList = new ArrayList();
		private byte myTxxColorTypical	= 254;

		public ColorTypical()
		{ }

		#region get-properties
		public De.Selmerex.Utility.CNC.ToolProperty ToolProperty
		{
			get
			{
				return myToolProperty;
			}
			set
			{
				myToolProperty = value;
			}
		}
		public ArrayList TxxColorTypicalList
		{
			get
			{
				return myTxxColorTypicalList;
			}
		}
		#endregion

		public void Clear()
		{
			myTxxColorTypicalList.Clear();
			myTxxColorTypical = 254;
		}

		/// <summary>
		/// ToolProperty must be set first. The list holds boxed bytes, so anything else added to it
		/// fails the cast in the loop.
		/// </summary>
		public bool IsTxxColorTypical()
		{
			if(myTxxColorTypical == myToolProperty.T) return true;
			foreach(byte aByte in myTxxColorTypicalList)
			{
				if(myToolProperty.T == aByte)
				{
					myTxxColorTypical = aByte;
					return true;
				}
			}

			return false;
		}

	}
}
