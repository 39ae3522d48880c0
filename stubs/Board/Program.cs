// Stand-in for the controller board (a device): the SMC5D board that the program's LAN driver
// (Core/Pic32LAN.cs over TCPClient in Core/Machine_Device_Control.cs) talks to. It listens on
// 127.0.0.1, answers the driver's commands with the records SMC5D reads (position, status, inputs
// and outputs, job state, laser record, flash with a serial number), and moves its axes by the
// manual, reference and switch moves and the job data it receives. Its serial number is in no
// list of free numbers: the program finds no licence for it.
// Start: mono Board.StandIn.exe [port]   (port: default 5000, LanSettings.Port's default)
// The program's LAN settings point at it: ConnectionByUSB off, Lan.IP 127.0.0.1, Lan.Port the port.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Board
{
	internal static class Program
	{
		/// <summary>
		/// LanSettings.Port's default in SMC5D's Settings/GeneralSettings.cs.
		/// </summary>
		private const int C_DefaultPort = 5000;

		private static void Main(string[] args)
		{
			int lPort = args.Length > 0 ? int.Parse(args[0]) : C_DefaultPort;
			Board lBoard = new Board();
			TcpListener lListener = new TcpListener(IPAddress.Loopback, lPort);
			lListener.Start();
			Console.WriteLine("Board stand-in listening on 127.0.0.1:" + lPort);
			while (true)
			{
				TcpClient lClient = lListener.AcceptTcpClient();
				Thread lThread = new Thread(() => lBoard.Serve(lClient));
				lThread.IsBackground = true;
				lThread.Start();
			}
		}
	}
}
