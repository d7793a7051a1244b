/*
 * Runs a send cycle through an external program. SEFTSend holds the EFTSEND table name and system
 * id as shared statics. BizLink_Routine loads paths and script names into static state and opens
 * the flat file to be sent. It then runs API.EXE twice, send script then connect script, waiting
 * for each to exit, and can scan xTrans.log for a success code. GetSystemPara must run first,
 * because every other method reads the paths it fills.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using SolvoRio.Library.DBComponents;
using System.Threading;
using SolvoRio.ERMS.ShareTable;
using SolvoRio.EFTFPX.TableCenter;
using SolvoRio.EFTFPX.Checksum;
using SolvoRio.Library_Resources;

namespace SolvoRio.EFTFPX.Sending
{
	# region "SEFTSEND Class======================================================================================="

	[Serializable]
	public class SEFTSend
	{
		#region "Constructors And Destructors"

		public SEFTSend()
		{
		}

		#endregion

		#region "Constant And Variable Declaration"

		public static string TableName = "EFTSEND";
		public static string sys_Id = "EFT";

		#endregion

	}

	# endregion

	#region "Bizlink Routine"

	public class BizLink_Routine
	{
		#region "Enumeration or others declaration "

		private static Bizlink BizlinkModule = new Bizlink();
		/// <summary>
		/// Starts as a fresh instance and is replaced by GetSystemPara.
		/// </summary>
		private static Bizlink.FieldName_Bizlink BizlinkPath = new Bizlink.FieldName_Bizlink();
		private static string sbzlinkpath = "";
		private static DirectoryInfo Dir_Info = null;
		private static FileInfo File_Info = null;
		private static StreamWriter stwtrSMKLog = null;
		#endregion

		#region "Methods"

		public static bool Activate()
		{
			bool blnSuccess = false;
			Process process;
			
			// Only the EDI process folder is checked before launching.
			if (!Directory.Exists(BizlinkPath.EDIProcessPath))
			{
				MessageBox.Show("EDI Repository Directory is missing" , "Send" , 
					MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
				return blnSuccess;
			}
			
			process =  new Process();
			process.StartInfo.FileName = BizlinkPath.ApplPath + "API.EXE";
			process.StartInfo.Arguments = BizlinkPath.SendScript;
			process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
			process.StartInfo.CreateNoWindow = true;
			process.Start();
			// Polls every 100 ms, blocking the calling thread, so the send script finishes before
			// the connect script starts.
			do
			{
				Thread.Sleep(100);
			}
			while(process.HasExited==false);
			process.Close();
			
			process =  new Process();
			process.StartInfo.FileName = BizlinkPath.ApplPath + "API.EXE";
			process.StartInfo.Arguments = BizlinkPath.ConnectScript;
			process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
			process.StartInfo.CreateNoWindow = true;
			process.Start();
			do
			{
				Thread.Sleep(100);
			}
			while(process.HasExited==false );
			process.Close();

			// True means both processes ran to exit; their exit codes are not read.
			blnSuccess = true;
			
			return blnSuccess;
			
		}

		public static bool GetSystemPara()
		{
			bool blnSuccess = true;
			
			BizlinkPath = BizlinkModule.GetFieldName_Bizlink();
			// ApplPath and both script names must be non-blank; EDIProcessPath and FlatFileName
			// are not checked here.
			if (BizlinkPath.ApplPath.Trim().Length == 0) { return false; }
			if (BizlinkPath.ConnectScript.Trim().Length == 0) { return false; }
			if (BizlinkPath.SendScript.Trim().Length == 0) { return false; }
			return blnSuccess;
		}
		
		static bool xTransReturnCode()
		{
			bool xTransReturnCodeRet = false;
			try
			{
				StreamReader StrRead = null;
				string sLogString = "";
				
				// Recreates SMKLOG.LOG on each call, discarding earlier content.
				InitLogFile();

				Dir_Info = new System.IO.DirectoryInfo(BizlinkPath.ApplPath);
				if (Dir_Info == null)
				{
					MessageBox.Show("xTrans.log file not found..." , "Invalid Data!" ,
						MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
					return xTransReturnCodeRet;
				}

				StrRead = new StreamReader(BizlinkPath.ApplPath + @"\xTrans.log");
				if (StrRead.EndOfStream)
				{
					StrRead.Close();
					CloseLogFile();
					return xTransReturnCodeRet;
				}
				do
				{
					sLogString = StrRead.ReadLine().Trim();

					// A single line such as "RETURN CODE 00" sets the result, since the code sits
					// at offsets 12–13; a later non-"00" line does not reset it.
					if (sLogString.StartsWith("RETURN CODE"))
					{
						if (sLogString.Length >= 14 && sLogString.Substring(12, 2) == "00")
						{
							xTransReturnCodeRet = true;
						}
					}
				}
				while(!(StrRead.EndOfStream));
				StrRead.Close();
				// Writes the timestamp directly followed by ApplPath, with no separator.
				stwtrSMKLog.WriteLine(System.DateTime.Now.ToString() + BizlinkPath.ApplPath);

			}
			catch (Exception)
			{
				stwtrSMKLog.WriteLine(System.DateTime.Now.ToString() + BizlinkPath.ApplPath);
				// Any exception while reading, such as a missing xTrans.log, yields false.
				xTransReturnCodeRet = false;
			}
			CloseLogFile();
			return xTransReturnCodeRet;

		  }
		

		public static bool OpenTextFile(ref StreamWriter FileWriter)
		{
			bool blnSuccess = false;
			sbzlinkpath = BizlinkPath.EDIProcessPath;

			Dir_Info = new System.IO.DirectoryInfo(BizlinkPath.EDIProcessPath);

			if (Directory.Exists(BizlinkPath.EDIProcessPath)==false)
			{
				MessageBox.Show("Path not found..." , "Invalid Data!" , 
					MessageBoxButtons.OK , MessageBoxIcon.Asterisk);
				return blnSuccess;
			}

			// Plain concatenation, so EDIProcessPath must end with a path separator for the file
			// to land inside that folder.
			File_Info = new System.IO.FileInfo(sbzlinkpath + BizlinkPath.FlatFileName);
			// CreateText overwrites any existing file; the caller owns the returned writer and
			// must close it.
			FileWriter = File_Info.CreateText();

			blnSuccess = true;
			return blnSuccess;
		}

		#endregion

		#region "Log File Processing"

		private static void InitLogFile()
		{
			// Reuses the shared File_Info field, replacing whatever OpenTextFile stored there.
			File_Info = new System.IO.FileInfo(Application.StartupPath + @"\SMKLOG.LOG");
			stwtrSMKLog = File_Info.CreateText();
		}

		private static void CloseLogFile()
		{
			stwtrSMKLog.Close();
		}

		#endregion


	}

	#endregion
}
