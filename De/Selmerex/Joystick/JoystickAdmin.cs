/*
 * Wraps a SlimDX DirectInput game controller for a Windows Forms control. CreateDevice takes the
 * first attached controller that accepts background exclusive access, sets each axis to
 * -1000..1000 and acquires it. GetData then re-acquires, polls and reads its state, and records
 * the highest pressed button. Unacquire releases and disposes the device. On failure, ErrorMessage
 * holds a localized text from the resource file, looked up with the culture name given at
 * construction.
 */
using System;
using System.Resources;
using System.Globalization;

namespace De.Selmerex.Joystick
{
	/// <summary>
	/// this class is a helper class to access controller infos, resource handling is
	/// done with a central file..
	/// </summary>

	public class JoystickAdmin
	{
		public const string C_ResourceLink ="De.Selmerex.Joystick.Res.WinFormStrings";
		private SlimDX.DirectInput.Joystick myJoystick;
		private SlimDX.DirectInput.JoystickState myState = new SlimDX.DirectInput.JoystickState();
		private string myCultureName;
		private int myRange = 1000;
		private System.Windows.Forms.Control myControl;
		private string myErrorMessage;
		/// <summary>
		/// -1 means no button is pressed; GetData resets it on every call.
		/// </summary>
		private int myButton = -1;

		public JoystickAdmin(System.Windows.Forms.Control aControl,string aCultureName)
		{
			myControl = aControl;
			myCultureName = aCultureName;
		}
		public int Range
		{
			get
			{
				return myRange;
			}
			set
			{
				myRange = value;
			}
		}
		public SlimDX.DirectInput.JoystickState State
		{
			get
			{
				return myState;
			}
		}
		public int Button
		{
			get
			{
				return myButton;
			}
		}

		/// <summary>
		/// look for an existing joystick, if no joystick is avaialble return false
		/// </summary>
		/// <returns></returns>
		public bool CreateDevice()
		{
			myErrorMessage = "";
			SlimDX.DirectInput.DirectInput dinput = new SlimDX.DirectInput.DirectInput();
			// AttachedOnly limits the search to connected controllers, and the break keeps the
			// first one whose creation and cooperative level succeed.
			foreach (SlimDX.DirectInput.DeviceInstance device in dinput.GetDevices(SlimDX.DirectInput.DeviceClass.GameController, SlimDX.DirectInput.DeviceEnumerationFlags.AttachedOnly))
			{
				try
				{
					myJoystick = new SlimDX.DirectInput.Joystick(dinput, device.InstanceGuid);
					myJoystick.SetCooperativeLevel(myControl,SlimDX.DirectInput.CooperativeLevel.Background|SlimDX.DirectInput.CooperativeLevel.Exclusive);
					break;
				}
				catch(SlimDX.DirectInput.DirectInputException)
				{
					// A controller that fails is disposed and cleared, so the loop tries the next
					// one; if every one fails, myJoystick stays null.
					if (myJoystick != null)
						myJoystick.Dispose();
					myJoystick = null;
				}
			}
			if (myJoystick == null)
			{
			    ResourceManager lRM = new ResourceManager(C_ResourceLink,typeof(JoystickAdmin).Assembly);
				// The text is read under key joystick_2 for the constructor's culture name, and an
				// unknown culture name makes the CultureInfo constructor throw.
				myErrorMessage = lRM.GetString("joystick_2",new CultureInfo(myCultureName));
				return false;
			}
			else
			{
				foreach (SlimDX.DirectInput.DeviceObjectInstance deviceObject in myJoystick.GetObjects())
				{
					// The flag test picks axis objects only, so buttons and POVs keep their
					// default properties.
					if ((deviceObject.ObjectType & SlimDX.DirectInput.ObjectDeviceType.Axis) != 0)
						myJoystick.GetObjectPropertiesById((int)deviceObject.ObjectType).SetRange(-1000,1000);
				}
				// Acquire the device
				myJoystick.Acquire();
				return true;
			}
		}
		public string ErrorMessage
		{
			get
			{
				return myErrorMessage;
			}
		}

		/// <summary>
		/// don't use the joystick
		/// </summary>
		public void Unacquire()
		{
			if (myJoystick != null)
			{
				myJoystick.Unacquire();
				myJoystick.Dispose();
			}
			myJoystick = null;
		}
    
		/// <summary>
		/// get the current data from the controller
		/// </summary>
		public bool GetData()
		{
			// Resetting first means any early return reports no button.
			myButton = -1;
			if (myJoystick == null)
				return false;
			try
			{
        // Poll the device for info
        if (myJoystick.Acquire().IsFailure)
        {
          // Acquire failed
          return false;
        }
        if (myJoystick.Poll().IsFailure)
        {
          // Poll failed
          return false;
        }
				myState = myJoystick.GetCurrentState();
				// GetCurrentState returns the state itself, so success is checked through SlimDX's
				// last result.
				if (SlimDX.Result.Last.IsFailure) 
				{
					// Data aquisition failed
					return false;
				}
				else
				{
					bool[] lButtons = myState.GetButtons();
					// Each pressed button overwrites the last one found, so with buttons 0 and 3
					// held, Button becomes 3.
					for(int i=0;i<lButtons.Length;i++)
					{
						if (lButtons[i]) 
							myButton=i;
					}
					return true;
				}
			}
			catch
			{
			    // Any exception here sets the same message as when no controller is found.
			    ResourceManager lRM = new ResourceManager(C_ResourceLink,typeof(JoystickAdmin).Assembly);
				myErrorMessage = lRM.GetString("joystick_2",new CultureInfo(myCultureName)); 
				return false;
			}
		}
	}
}
