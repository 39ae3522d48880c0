// Stand-in for SlimDX's DirectInput (SlimDX.DirectInput), which Joystick's JoystickAdmin reads a game
// controller with; no registry serves it for this. A device: one game controller is attached only
// while the environment variable SELMEREX_JOYSTICK names an existing text file, which holds the
// controller's axes and buttons and is read again at each Poll:
//     X=-1000
//     Y=250
//     Z=0
//     Buttons=1,0,0,0
// Axes run from -1000 to 1000 (0 is the centre; a missing axis is centred) and are reported in the
// range set with SetRange (DirectInput's 0..65535 until then); Buttons lists the buttons in order,
// 1 pressed, 0 released. Other lines are ignored. Without the variable or the file no controller is
// attached. Like SlimDX by default, a failing call throws DirectInputException. Called members only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SlimDX
{
    /// <summary>
    /// The outcome of a call; Last is the outcome of the latest call on this thread.
    /// </summary>
    public struct Result
    {
        [ThreadStatic]
        private static Result myLast;
        private readonly bool myFailure;

        private Result(bool aFailure)
        {
            myFailure = aFailure;
        }

        public bool IsFailure
        {
            get { return myFailure; }
        }

        public static Result Last
        {
            get { return myLast; }
        }

        internal static Result Set(bool aFailure)
        {
            myLast = new Result(aFailure);
            return myLast;
        }
    }
}

namespace SlimDX.DirectInput
{
    public enum DeviceClass { GameController = 4 }

    public enum DeviceEnumerationFlags { AttachedOnly = 1 }

    [Flags]
    public enum CooperativeLevel { Exclusive = 1, Background = 8 }

    [Flags]
    public enum ObjectDeviceType { AbsoluteAxis = 2, Axis = 3, PushButton = 4 }

    public class DirectInputException : Exception
    {
        public DirectInputException(string aMessage, Exception aInner) : base(aMessage, aInner)
        {
            Result.Set(true);
        }
    }

    public class DeviceInstance
    {
        internal DeviceInstance(Guid aInstanceGuid)
        {
            InstanceGuid = aInstanceGuid;
        }

        public Guid InstanceGuid { get; private set; }
    }

    public class DeviceObjectInstance
    {
        internal DeviceObjectInstance(ObjectDeviceType aObjectType)
        {
            ObjectType = aObjectType;
        }

        public ObjectDeviceType ObjectType { get; private set; }
    }

    public class DirectInput
    {
        internal const string C_Variable = "SELMEREX_JOYSTICK";
        internal static readonly Guid C_InstanceGuid = new Guid("5e1e3e70-0013-4a0b-9d1e-000000000013");

        /// <summary>
        /// The file of the attached controller, or null when none is attached.
        /// </summary>
        internal static string ControllerFile
        {
            get
            {
                string file = Environment.GetEnvironmentVariable(C_Variable);
                return !string.IsNullOrEmpty(file) && File.Exists(file) ? file : null;
            }
        }

        /// <summary>
        /// The one game controller while its file exists, else none.
        /// </summary>
        public IList<DeviceInstance> GetDevices(DeviceClass aClass, DeviceEnumerationFlags aFlags)
        {
            List<DeviceInstance> devices = new List<DeviceInstance>();
            if (aClass == DeviceClass.GameController && ControllerFile != null)
            {
                devices.Add(new DeviceInstance(C_InstanceGuid));
            }
            Result.Set(false);
            return devices;
        }
    }

    /// <summary>
    /// The properties of a device object; a range given to an axis applies to the device's axes.
    /// </summary>
    public class ObjectProperties
    {
        private readonly Joystick myJoystick;
        private readonly int myId;

        internal ObjectProperties(Joystick aJoystick, int aId)
        {
            myJoystick = aJoystick;
            myId = aId;
        }

        public void SetRange(int aLowerBound, int aUpperBound)
        {
            if ((myId & (int)ObjectDeviceType.Axis) != 0)
            {
                myJoystick.SetAxisRange(aLowerBound, aUpperBound);
            }
            Result.Set(false);
        }
    }

    /// <summary>
    /// The axes (in the device's range) and buttons of one poll.
    /// </summary>
    public class JoystickState
    {
        private bool[] myButtons = new bool[0];

        public JoystickState()
        {
        }

        internal JoystickState(int aX, int aY, int aZ, bool[] aButtons)
        {
            X = aX;
            Y = aY;
            Z = aZ;
            myButtons = (bool[])aButtons.Clone();
        }

        public int X { get; private set; }
        public int Y { get; private set; }
        public int Z { get; private set; }

        public bool[] GetButtons()
        {
            return (bool[])myButtons.Clone();
        }
    }

    public class Joystick : IDisposable
    {
        private static readonly string[] C_Axes = { "X", "Y", "Z" };
        private readonly string myFile;
        private int[] myAxes = new int[3];
        private bool[] myButtons = new bool[0];
        private int myLowerBound = 0;
        private int myUpperBound = 65535;
        private bool myAcquired;

        public Joystick(DirectInput aDirectInput, Guid aInstanceGuid)
        {
            myFile = DirectInput.ControllerFile;
            if (aInstanceGuid != DirectInput.C_InstanceGuid || myFile == null)
            {
                throw new DirectInputException("The game controller is not attached.", null);
            }
            Read();
        }

        public Result SetCooperativeLevel(Control aControl, CooperativeLevel aLevel)
        {
            return Result.Set(false);
        }

        /// <summary>
        /// The X, Y and Z axes and the buttons the file held when last read.
        /// </summary>
        public IList<DeviceObjectInstance> GetObjects()
        {
            List<DeviceObjectInstance> objects = new List<DeviceObjectInstance>();
            for (int i = 0; i < C_Axes.Length; i++)
            {
                objects.Add(new DeviceObjectInstance(ObjectDeviceType.AbsoluteAxis));
            }
            for (int i = 0; i < myButtons.Length; i++)
            {
                objects.Add(new DeviceObjectInstance(ObjectDeviceType.PushButton));
            }
            Result.Set(false);
            return objects;
        }

        public ObjectProperties GetObjectPropertiesById(int aId)
        {
            return new ObjectProperties(this, aId);
        }

        public Result Acquire()
        {
            myAcquired = true;
            return Result.Set(false);
        }

        public Result Unacquire()
        {
            myAcquired = false;
            return Result.Set(false);
        }

        /// <summary>
        /// Reads the controller's file; a device not acquired or a file gone or unreadable fails.
        /// </summary>
        public Result Poll()
        {
            if (!myAcquired)
            {
                throw new DirectInputException("The game controller is not acquired.", null);
            }
            Read();
            return Result.Set(false);
        }

        public JoystickState GetCurrentState()
        {
            Result.Set(false);
            return new JoystickState(Scale(myAxes[0]), Scale(myAxes[1]), Scale(myAxes[2]), myButtons);
        }

        public void Dispose()
        {
            myAcquired = false;
        }

        internal void SetAxisRange(int aLowerBound, int aUpperBound)
        {
            myLowerBound = aLowerBound;
            myUpperBound = aUpperBound;
        }

        /// <summary>
        /// A file position (-1000..1000) in the device's range.
        /// </summary>
        private int Scale(int aPosition)
        {
            return myLowerBound + (int)Math.Round((aPosition + 1000) * (double)(myUpperBound - myLowerBound) / 2000);
        }

        private void Read()
        {
            int[] axes = new int[3];
            bool[] buttons = new bool[0];
            try
            {
                foreach (string line in File.ReadAllLines(myFile))
                {
                    int equals = line.IndexOf('=');
                    if (equals < 0)
                    {
                        continue;
                    }
                    string key = line.Substring(0, equals).Trim().ToUpperInvariant();
                    string value = line.Substring(equals + 1).Trim();
                    if (key == "BUTTONS")
                    {
                        string[] parts = value.Split(',');
                        buttons = new bool[parts.Length];
                        for (int i = 0; i < parts.Length; i++)
                        {
                            buttons[i] = parts[i].Trim() == "1";
                        }
                    }
                    else if (Array.IndexOf(C_Axes, key) >= 0)
                    {
                        int position = int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
                        axes[Array.IndexOf(C_Axes, key)] = Math.Max(-1000, Math.Min(1000, position));
                    }
                }
            }
            catch (Exception ex)
            {
                throw new DirectInputException("The game controller's input is lost: " + ex.Message, ex);
            }
            myAxes = axes;
            myButtons = buttons;
        }
    }
}
