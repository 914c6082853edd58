/*
 * Appends timestamped lines to text files in a log folder, one file per prefix. GetPathToLog takes
 * the folder from the DBSERVICE2_LOGPATH parameter. WriteToFileLog opens or creates prefix.txt in
 * that folder and writes at its end. The exception overload of GenerateLog names the file after
 * the exception message.
 */
namespace ObreRix.Core
{
    using System;
    using System.IO;

    public class Logger
    {
        public static void WriteToFileLog(String PrefixFileName, String filecontent)
        {
            String root = Path.Combine(GetPathToLog(), PrefixFileName);

            FileStream stream = new FileStream(root + ".txt", FileMode.OpenOrCreate, FileAccess.ReadWrite);
            using (stream)
            {
                StreamWriter writer = new StreamWriter(stream);
                // Seeking to the end makes OpenOrCreate append. Without it, new text would
                // overwrite the start of an existing file.
                writer.BaseStream.Seek(0, SeekOrigin.End);
                writer.WriteLine(DateTime.Now.ToString() + ": " + filecontent);
                writer.Flush();
            }
        }
        public static void GenerateLog(String ClassMethod, String Message)
        {
            WriteToFileLog(ClassMethod, Message);
        }

        public static void GenerateLog(Exception exception)
        {
            String inner = (exception.InnerException == null) ? "" : "\r\n INNER EXCEPTION " + exception.InnerException.Message + "\r\n INNER EXCEPTION " + exception.InnerException.StackTrace;
            // The exception message becomes the file name prefix, with each character invalid in a
            // file name turned into '_'.
            GenerateLog(String.Join("_", exception.Message.Split(Path.GetInvalidFileNameChars())), exception.StackTrace + inner);
        }
        public static String GetPathToLog()
        {
            String path = "";
            try
            {
                path = Parameter.GetParameter("DBSERVICE2_LOGPATH");
            }
            catch (Exception ee)
            {
            }
            // A missing value (null), an empty value or an exception while reading the parameter
            // all fall back to the application path.
            if (String.IsNullOrEmpty(path))
            {
                path = ObreRix.Model.Utils.GetAppPath;
            }
            return path;
        }
    }
}
