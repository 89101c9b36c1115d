/*
 * Appends a timestamped message line to log.txt in the temp directory, returning true on success
 * and false when any exception is raised.
 */
using System;
using System.Linq;
using System.IO;
namespace TaldaLix.Context
{
 class Log
 {
  public static  bool WriteLog(string strMessage)
  {
   try
   {
    // FileMode.Append creates the file if it is absent and keeps earlier lines, so each call adds
    // one line at the end.
    FileStream objFilestream = new FileStream(string.Format("{0}\\{1}", Path.GetTempPath(), "log.txt"), FileMode.Append,FileAccess.Write);
    StreamWriter objStreamWriter = new StreamWriter(objFilestream);
    objStreamWriter.WriteLine(DateTime.Now.ToString() +  ":    " + strMessage);
    objStreamWriter.Close();
    objFilestream.Close();
    return (true);
   }
   catch
   {
    return (false);
   }
  }
 }
}
