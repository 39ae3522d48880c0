using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using De.Selmerex.Program;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Move;
using De.Selmerex.SMC5D.Settings;
using De.Selmerex.Utility.CNC;
using Xunit;

namespace De.Selmerex.Tests
{
    /// <summary>
    /// The controller library (SMC5D) without a board: the records exchanged with the board, step
    /// calculation, settings file, and a job from the editor's drawing to the prepared records and
    /// the simulation.
    /// </summary>
    public class MachineTests
    {
        /// <summary>
        /// Taken from Connector's type, so Internal searches the assembly that holds the internal
        /// SMC5D types.
        /// </summary>
        static readonly Assembly Program = typeof(Connector).Assembly;

        /// <summary>
        /// A type of SMC5D the program keeps internal.
        /// </summary>
        internal static Type Internal(string aName)
        {
            // The true argument makes GetType throw for an unknown name instead of returning null,
            // so a misnamed type fails the test here; "Core.Mill.Puffer" resolves to
            // De.Selmerex.SMC5D.Core.Mill.Puffer.
            return Program.GetType("De.Selmerex.SMC5D." + aName, true);
        }

        /// <summary>
        /// A field or property of an object of an internal type.
        /// </summary>
        internal static object Member(object aObject, string aName)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            // A field is tried first and a property only when no instance field of that name
            // exists; if neither exists, GetProperty returns null and the call below throws
            // NullReferenceException.
            FieldInfo field = aObject.GetType().GetField(aName, flags);
            if (field != null)
            {
                return field.GetValue(aObject);
            }
            return aObject.GetType().GetProperty(aName, flags).GetValue(aObject);
        }

        /// <summary>
        /// Evaluates the condition at least once, then every 20 ms on the calling thread, and
        /// returns false once more than aSeconds have passed; callers use the condition's side
        /// effects to sample values while waiting.
        /// </summary>
        internal static bool WaitFor(Func<bool> aCondition, int aSeconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!aCondition())
            {
                if (watch.Elapsed.TotalSeconds > aSeconds)
                {
                    return false;
                }
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>
        /// A connector as the program makes it, with its default settings (USB) and no board.
        /// </summary>
        internal static Connector NewConnector()
        {
            // Each connector gets a log folder under its own fresh temporary folder, so tests
            // never share log files.
            string log = Path.Combine(TestFiles.NewFolder(), "Log");
            Directory.CreateDirectory(log);
            return new Connector(log, new string[0]);
        }

        /// <summary>
        /// The editor's 10 x 10 square, cut 1 mm deep, plunging at 4 mm/s.
        /// </summary>
        static PolygonList Square(float aX, float aY)
        {
            PolygonList square = JobFileTests.Square(aX, aY);
            // Depth 1 and WorkingSpeedZ 4 are what give the expected Z of -1.0 and the plunge
            // speed of 4.0 in the step test.
            square.Tools.GetTool(1).Depth = 1;
            square.Tools.GetTool(1).WorkingSpeedZ = 4;
            return square;
        }

        [Fact]
        public void StepCalcTurnsMillimetresIntoStepsAndBack()
        {
            // 1000 steps a turn, 5 mm a turn: 200 steps a millimetre
            Assert.Equal(2500, StepCalc.GetSteps(1000, 5, 12.5));
            Assert.Equal(12.5, StepCalc.GetMM(1000, 5, 2500));
            // Resolution is way over steps, 5 / 1000 = 0.005 mm; axis length is 300 mm * 200
            // steps/mm = 60000.
            Assert.Equal(0.005, StepCalc.GetAxisResolution(1000, 5));
            Assert.Equal(60000, StepCalc.GetAxisLength(new SMCAxis { Length = 300, StepsTurn = 1000, WayTurn = 5 }));

            // no way or no steps a turn: 0, not a division by zero
            Assert.Equal(0, StepCalc.GetSteps(1000, 0, 12.5));
            Assert.Equal(0, StepCalc.GetMM(0, 5, 2500));

            // a tangential knife on A turns once in its own steps a turn
            SMCSettings settings = new SMCSettings();
            settings.AxisA.Tangential.On = true;
            settings.AxisA.Tangential.StepsTurn = 200;
            // With the tangential knife on, GetAStepsMM is 200 / (2π) ≈ 31.83, so a full 2π turn
            // maps to exactly StepsTurn steps; compared to 9 decimal places because of floating
            // rounding.
            Assert.Equal(200, settings.GetAStepsMM() * 2 * Math.PI, 9);
        }

        [Fact]
        public void SettingsSavedAndLoadedKeepTheirValues()
        {
            // The Settings subfolder is not created here, so the round trip passes only if Save
            // creates it.
            string file = Path.Combine(TestFiles.NewFolder(), "Settings", "SMCSettings.xml");
            SMCSettings settings = new SMCSettings();
            settings.ConnectionByUSB = false;
            settings.Lan.IP = "192.168.1.50";
            settings.Lan.Port = 5123;
            settings.AxisX.StepsTurn = 400;
            settings.AxisX.WayTurn = 2.5;
            settings.AxisZ.Length = 85.5;
            settings.AxisA.On = true;
            settings.ManualMove.SpeedXY = 12.5m;
            settings.ReferencePosition.ReferenceLU = false;
            settings.ReferencePosition.ReferenceRO = true;
            settings.Spindle = Output.Con2Pin3;
            settings.Save(file);

            SMCSettings loaded = SMCSettings.Load(file);

            Assert.False(loaded.ConnectionByUSB);
            Assert.Equal("192.168.1.50", loaded.Lan.IP);
            Assert.Equal(5123, loaded.Lan.Port);
            Assert.Equal(400, loaded.AxisX.StepsTurn);
            Assert.Equal(2.5, loaded.AxisX.WayTurn);
            Assert.Equal(85.5, loaded.AxisZ.Length);
            Assert.True(loaded.AxisA.On);
            Assert.Equal(12.5m, loaded.ManualMove.SpeedXY);
            Assert.False(loaded.ReferencePosition.ReferenceLU);
            Assert.True(loaded.ReferencePosition.ReferenceRO);
            Assert.Equal(Output.Con2Pin3, loaded.Spindle);
            // Loading a file that does not exist is expected to give null rather than an
            // exception.
            Assert.Null(SMCSettings.Load(Path.Combine(Path.GetDirectoryName(file), "none.xml")));
        }

        [Fact]
        public void SquareBecomesStepsFromTheZeroPointWithTheToolDownOnItsSides()
        {
            // the machine stands at X 10 mm (2000 steps of 0.005 mm); the square lies at 5, 5
            GlobPosition position = new GlobPosition { X = 2000 };
            SMCSettings settings = new SMCSettings();

            // The expected list is eight steps: the current position, the travel to the first
            // corner, the plunge, the four sides and the retract.
            List<Step> steps = JobSteps.Create(Square(5, 5), 1, settings, position);

            // X, Y, Z in mm, speed in mm/s, tool in the material
            object[][] expected =
            {
                new object[] { 10.0, 0.0, 0.0, 50.0, false },   // where the machine stands
                new object[] { 5.0, 5.0, 0.0, 50.0, false },    // to the first corner, tool up
                new object[] { 5.0, 5.0, -1.0, 4.0, false },    // plunge to the tool's depth
                new object[] { 15.0, 5.0, -1.0, 25.0, true },
                new object[] { 15.0, 15.0, -1.0, 25.0, true },
                new object[] { 5.0, 15.0, -1.0, 25.0, true },
                new object[] { 5.0, 5.0, -1.0, 25.0, true },
                new object[] { 5.0, 5.0, 0.0, 50.0, false },    // tool up at the end
            };
            // Count is checked first so the loop cannot index past the end of either list.
            Assert.Equal(expected.Length, steps.Count);
            for (int i = 0; i < expected.Length; i++)
            {
                // The expected rows hold boxed doubles and a bool, so this comparison also
                // requires Step's X, Y, Z and Speed to be doubles; a float would not equal the
                // boxed double.
                Assert.Equal(expected[i], new object[] { steps[i].X, steps[i].Y, steps[i].Z, steps[i].Speed, steps[i].Down });
            }
        }

        [Fact]
        public void PreparedRecordsOfTheSquareAddUpToItsSides()
        {
            // The connector's default settings and position are used, so the travel to 5, 5 starts
            // from 0, 0: 5 mm * 200 = 1000 steps an axis.
            Connector connector = NewConnector();
            List<Step> steps = JobSteps.Create(Square(5, 5), 1, connector.SMCSettings, connector.GlobPosition);

            // Puffer is internal, so it is built through Activator with the connector as its
            // constructor argument; SetList must come before Charge, and GetSimPufferData reads
            // the records that Charge prepared.
            object puffer = Activator.CreateInstance(Internal("Core.Mill.Puffer"), connector);
            puffer.GetType().GetMethod("SetList", new[] { typeof(List<Step>) }).Invoke(puffer, new object[] { steps });
            Assert.True((bool)puffer.GetType().GetMethod("Charge").Invoke(puffer, null));
            IList records = (IList)puffer.GetType().GetMethod("GetSimPufferData").Invoke(puffer, null);

            // signed steps per axis of each step's records (plus bits 128, 64, 32 of dane_osi)
            Dictionary<int, long[]> moves = new Dictionary<int, long[]>();
            foreach (object record in records)
            {
                object dane = Member(record, "DOPISZ_DANE");
                int axes = (int)Member(dane, "dane_osi");
                int line = ((Step)Member(record, "Step")).LineIndex;
                if (!moves.ContainsKey(line))
                {
                    moves[line] = new long[3];
                }
                moves[line][0] += (ushort)Member(dane, "X") * ((axes & 128) != 0 ? 1 : -1);
                moves[line][1] += (ushort)Member(dane, "Y") * ((axes & 64) != 0 ? 1 : -1);
                moves[line][2] += (ushort)Member(dane, "Z") * ((axes & 32) != 0 ? 1 : -1);
            }

            // from the machine's zero to the corner, 1 mm down, the four 10 mm sides, 1 mm up
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, moves.Keys.OrderBy(k => k).ToArray());
            Assert.Equal(new long[] { 1000, 1000, 0 }, moves[1]);
            Assert.Equal(new long[] { 0, 0, -200 }, moves[2]);
            Assert.Equal(new long[] { 2000, 0, 0 }, moves[3]);
            Assert.Equal(new long[] { 0, 2000, 0 }, moves[4]);
            Assert.Equal(new long[] { -2000, 0, 0 }, moves[5]);
            Assert.Equal(new long[] { 0, -2000, 0 }, moves[6]);
            Assert.Equal(new long[] { 0, 0, 200 }, moves[7]);
            // the board stops after the last record
            Assert.Equal(1, (byte)Member(Member(records[records.Count - 1], "DOPISZ_DANE"), "dane_Status") & 1);

            // a move of more than 65535 steps is cut into records of at most that many, and the
            // other axes' steps still add up: to 700, 5.005 the 1001 of Y beside 140000 of X
            steps = JobSteps.Create(Square(700, 5.005f), 1, connector.SMCSettings, connector.GlobPosition);
            puffer = Activator.CreateInstance(Internal("Core.Mill.Puffer"), connector);
            puffer.GetType().GetMethod("SetList", new[] { typeof(List<Step>) }).Invoke(puffer, new object[] { steps });
            Assert.True((bool)puffer.GetType().GetMethod("Charge").Invoke(puffer, null));
            long y = 0;
            foreach (object record in (IList)puffer.GetType().GetMethod("GetSimPufferData").Invoke(puffer, null))
            {
                y += ((Step)Member(record, "Step")).LineIndex == 1 ? (ushort)Member(Member(record, "DOPISZ_DANE"), "Y") : 0;
            }
            Assert.Equal(1001, y);
        }

        [Fact]
        public void SimulatedSquareEndsAtItsStartWithAWorkTime()
        {
            Connector connector = NewConnector();
            // as with no board found: the read data's Z at the axis length, the display's at 0
            connector.GetType().GetMethod("ResetCounters", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(connector, null);
            List<Step> steps = JobSteps.Create(Square(0, 0), 1, connector.SMCSettings, connector.GlobPosition);
            // Square(0, 0) keeps the whole run inside 0 to 2000 steps on X and Y and 0 to -200 on
            // Z.
            JobSim sim = new JobSim(connector, steps);
            SMCStatus end = SMCStatus.None;
            // The handler keeps only the latest status; the wait below ends at the first one that
            // is not None.
            sim.OnSMCStatusEventHandler += delegate(object aSource, SMCStatusEventArgs e) { end = e.Status; };

            sim.Start(100);
            // The status is Run right after Start returns, before any polling.
            Assert.Equal(SMCStatus.Run, sim.Status);

            // the position as the main window's display reads it, and the work time so far
            int maxX = 0, maxY = 0, minZ = 0;
            float workTime = 0;
            Assert.True(WaitFor(() =>
            {
                GlobPosition position = connector.GlobPosition;
                maxX = Math.Max(maxX, position.X);
                maxY = Math.Max(maxY, position.Y);
                minZ = Math.Min(minZ, position.Z);
                workTime = sim.CurrentWorkTime;
                return end != SMCStatus.None;
            }), "the simulation did not end");

            Assert.Equal(SMCStatus.Ready, end);
            Assert.Equal(new[] { 2000, 2000, -200 }, new[] { maxX, maxY, minZ });
            // the simulator's last reading; its end hands the connector back to the board
            object last = Member(sim, "OdczytajDane");
            // OdczytajDane is the simulator's last reading; all three axes back at 0 means the run
            // ended where it started.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { (int)Member(last, "X"), (int)Member(last, "Y"), (int)Member(last, "Z") });
            // After the end, the connector's myJobSim field is expected to be null again.
            Assert.Null(Member(connector, "myJobSim"));
            Assert.True(workTime > 0, "work time " + workTime);
        }

        [Fact]
        public void ARecordThatArrivesInTwoPartsIsReadWhole()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for
            // the client.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            SMC5D.Core.TCPClient client = new SMC5D.Core.TCPClient("", ((IPEndPoint)listener.LocalEndpoint).Port, IPAddress.Loopback.ToString(), 8, 30);
            client.Init();
            using (TcpClient board = listener.AcceptTcpClient())
            {
                NetworkStream stream = board.GetStream();
                // Three bytes are sent now and the other five 300 ms later from another thread, so
                // ReceiveData(8) must wait for the second part and return all eight in order.
                stream.Write(new byte[] { 1, 2, 3 }, 0, 3);
                new Thread(() => { Thread.Sleep(300); stream.Write(new byte[] { 4, 5, 6, 7, 8 }, 0, 5); }).Start();
                // Gives the client up to 3000 ms to report Connected before reading.
                Assert.True(SpinWait.SpinUntil(() => client.Connected, 3000));
                Thread.Sleep(100);
                Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, client.ReceiveData(8));
            }
            client.Close();
            listener.Stop();
        }
    }

    /// <summary>
    /// The controller library against the board stand-in (stubs/Board) on loopback, connected
    /// over LAN as the program's settings say.
    /// </summary>
    public class BoardTests
    {
        /// <summary>
        /// The board stand-in on a free port and a connector that reached Ready with it.
        /// </summary>
        sealed class Machine : IDisposable
        {
            readonly Process myBoard;
            public readonly Connector Connector;

            public Machine(string[] aFreeSnList)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                int port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();

                // tests/bin/<configuration>/net48 -> stubs/Board/bin/<configuration>/net48
                DirectoryInfo output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                string exe = Path.GetFullPath(Path.Combine(output.FullName, "..", "..", "..", "..",
                    "stubs", "Board", "bin", output.Parent.Name, "net48", "Board.StandIn.exe"));
                Assert.True(File.Exists(exe), exe);
                bool unix = Environment.OSVersion.Platform == PlatformID.Unix;
                ProcessStartInfo start = new ProcessStartInfo(unix ? "mono" : exe, (unix ? "\"" + exe + "\" " : "") + port);
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                start.CreateNoWindow = true;
                myBoard = Process.Start(start);
                try
                {
                    ManualResetEvent listening = new ManualResetEvent(false);
                    myBoard.OutputDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening")) listening.Set(); };
                    myBoard.BeginOutputReadLine();
                    Assert.True(listening.WaitOne(TimeSpan.FromSeconds(20)), "the board stand-in did not start");

                    // the program's way: settings file, Load, Enable
                    string folder = TestFiles.NewFolder();
                    SMCSettings settings = new SMCSettings();
                    settings.ConnectionByUSB = false;
                    settings.Lan.IP = "127.0.0.1";
                    settings.Lan.Port = port;
                    // 20 mm axes (4000 steps), so a reference run takes about a second an axis
                    foreach (SMCAxis axis in new[] { settings.AxisX, settings.AxisY, settings.AxisZ })
                    {
                        axis.Length = 20;
                    }
                    string file = Path.Combine(folder, "SMCSettings.xml");
                    settings.Save(file);
                    Directory.CreateDirectory(Path.Combine(folder, "Log"));
                    Connector = new Connector(Path.Combine(folder, "Log"), aFreeSnList);
                    // Load must succeed before Enable; the wait then allows the default 20 seconds
                    // to reach Ready.
                    Assert.True(Connector.Load(file));
                    Connector.Enable(0);
                    Assert.True(MachineTests.WaitFor(() => Connector.Status == SMCStatus.Ready), "the connector did not reach Ready");
                }
                catch
                {
                    StopBoard();
                    throw;
                }
            }

            public GlobPosition Position
            {
                get { return Connector.GlobPosition; }
            }

            public void Dispose()
            {
                try
                {
                    Connector.Disable();
                }
                finally
                {
                    StopBoard();
                }
            }

            void StopBoard()
            {
                // Kill is only called while the process still runs, and the wait for its exit is
                // capped at 5 seconds; Dispose always runs.
                if (!myBoard.HasExited)
                {
                    myBoard.Kill();
                    myBoard.WaitForExit(5000);
                }
                myBoard.Dispose();
            }
        }

        [Fact]
        public void ManualStepMovesTheAxisOneStep()
        {
            using (Machine machine = new Machine(new string[0]))
            {
                int x = machine.Position.X;
                int y = machine.Position.Y;
                ManualMove move = new ManualMove(machine.Connector);

                // the key released before the move's timer ticks: the single step of a click
                object tick = typeof(ManualMove).GetField("ThisLock", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                lock (tick)
                {
                    move.Step(MoveAxis.X, true, (float)machine.Connector.SMCSettings.ManualMove.SpeedXY);
                    move.Stop();
                }

                // First waits for any change of X; the 500 ms pause then lets any further steps
                // arrive before exactly one step is required.
                Assert.True(MachineTests.WaitFor(() => machine.Position.X != x), "X did not move");
                Thread.Sleep(500);
                Assert.Equal(x + 1, machine.Position.X);
                Assert.Equal(y, machine.Position.Y);
                // One X step converts to 0.005 mm, the resolution of the axis.
                Assert.Equal(0.005, StepCalc.GetMMX(machine.Connector, machine.Position.X - x), 9);
            }
        }

        [Fact]
        public void ReferenceRunEndsReferencedAtTheReferencePoint()
        {
            using (Machine machine = new Machine(new string[0]))
            {
                Reference reference = new Reference(machine.Connector);
                SMCStatus end = SMCStatus.None;
                reference.OnSMCStatusEventHandler += delegate(object aSource, SMCStatusEventArgs e) { end = e.Status; };
                reference.Start();

                Assert.True(MachineTests.WaitFor(() => end != SMCStatus.None), "the reference run did not end");
                Assert.Equal(SMCStatus.Ready, end);
                Assert.True(machine.Connector.ReferenceCreated);
                // reference point left below (LU): X and Y their move-off from the switch (200
                // steps), Z at its top less its move-off
                Assert.True(MachineTests.WaitFor(() => machine.Position.X == 200 && machine.Position.Y == 200 && machine.Position.Z == 3800),
                    "at " + machine.Position.X + ", " + machine.Position.Y + ", " + machine.Position.Z);
            }
        }

        [Fact]
        public void StandInBoardIsNotLicensed()
        {
            using (Machine machine = new Machine(new[] { "STANDIN-BOARD02" }))
            {
                Assert.Equal("STANDIN-BOARD01", machine.Connector.SN);
                Assert.False(machine.Connector.Lic.IsLicensed());
                Assert.Equal(-2, machine.Connector.Lic.LicDays);
            }
        }

        [Fact]
        public void JobStartWithoutLicenceReportsLicenseNotFoundAndDoesNotRun()
        {
            using (Machine machine = new Machine(new string[0]))
            {
                int x = machine.Position.X;
                List<Step> steps = JobSteps.Create(JobFileTests.Square(5, 5), 1, machine.Connector.SMCSettings, machine.Position);
                Job job = new Job(machine.Connector, steps, RestrictedAreaExcept.Milling);
                List<SMCStatus> reported = new List<SMCStatus>();
                job.OnSMCStatusEventHandler += delegate(object aSource, SMCStatusEventArgs e) { reported.Add(e.Status); };

                job.Start(100);

                // Assert.Single requires exactly one status event, and that event must be
                // LicenseNotFound.
                Assert.Equal(SMCStatus.LicenseNotFound, Assert.Single(reported));
                Assert.Equal(SMCStatus.LicenseNotFound, job.Status);
                // The pause gives a wrongly started job time to move; the connector must not be
                // running and X must still be where it was.
                Thread.Sleep(500);
                Assert.False(machine.Connector.IsRun());
                Assert.Equal(x, machine.Position.X);
            }
        }
    }
}
