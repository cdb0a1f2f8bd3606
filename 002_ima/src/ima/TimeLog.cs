/*
 * Appends timing lines to a log file in the application startup folder, but only while a registry
 * value under GV.gv.RegistryKey equals one fixed string. The registry is read again on every call.
 * Start resets the shared start and lastTime tick counts and writes a marker line. Each WriteTime
 * then logs the milliseconds since Start and since the previous WriteTime.
 */
using System;
using System.IO;

using ima;

namespace ima
{
	public static class TimeLog
	{
		private static long start = 0;
        private static long lastTime = 0;
        private static string FileName = System.Windows.Forms.Application.StartupPath + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790184);

		public static void Start(string Msg)	
		{
			if(global::Utils.RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790031)) == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059))
			{
				start = Environment.TickCount;
				lastTime = start;

				WriteInLog(A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790046));
				WriteInLogWithTime(Msg);
			}
		}
		
		/// <summary>
		/// On each call, opens the file, writes one line and closes it, appending when the file
		/// exists and creating it otherwise.
		/// </summary>
		private static void WriteInLog(string msg)
		{
			FileInfo logFile = new FileInfo(FileName);
			StreamWriter stream;

            if (logFile.Exists)
			{
				stream = logFile.AppendText();
			}
			else
			{
				stream = logFile.CreateText();
			}
			stream.WriteLine(msg);
			stream.Close();
		}

		private static void WriteInLogWithTime(string msg)
		{
			FileInfo logFile = new FileInfo(FileName);
			StreamWriter stream;

            if (logFile.Exists)
			{
				stream = logFile.AppendText();
			}
			else
			{
				stream = logFile.CreateText();
			}
			// Prefixes the local date and time in the current culture's format.
			stream.WriteLine(DateTime.Now.ToString() + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + msg);
			stream.Close();
		}

		/// <summary>
		/// Example: Start at tick 1000, then WriteTime at 1500 logs 500 and 500, and a second
		/// WriteTime at 1800 logs 800 and 300. Without a prior Start, both differences are measured
		/// from 0.
		/// </summary>
		public static void WriteTime(string Msg)
		{
			if(global::Utils.RegUtils.GetRegStringValue(GV.gv.RegistryRoot, GV.gv.RegistryKey, A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(4790031)) == A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059))
			{
				long endTime = Environment.TickCount;

			    WriteInLogWithTime(Msg + A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + (endTime-start) + 
                                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + (endTime-lastTime) +
                                A.c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(63202) + endTime);
				lastTime = endTime;
			}
		}
	}
}
