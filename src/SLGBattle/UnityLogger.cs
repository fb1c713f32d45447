/*
 * Implements ILogger by forwarding each message, format call and exception to the matching
 * UnityEngine.Debug method, and Initialize does nothing. SaveFpsLog instead writes text to a file
 * named after _name in the Resources folder under the data path.
 */
using System.IO;
using UnityEngine;

namespace SLGBattle
{
    public class UnityLogger : ILogger
    {
        public void SaveFpsLog(string msg,string _name)
        {
            // FileMode.OpenOrCreate does not truncate, so a message shorter than the existing file
            // leaves that file's trailing bytes after it.
            FileStream fileStream = new FileStream(""+Application.dataPath+"/Resources/"+_name+".txt", FileMode.OpenOrCreate);
            StreamWriter writer = new StreamWriter(fileStream);
            writer.Write(msg);
            // Closing the writer also closes the underlying FileStream, which releases the file
            // handle.
            writer.Close();
            writer.Dispose();
         
        }
        public void Log(string msg)
        {
            UnityEngine.Debug.Log(msg);
        }

        public void LogFormat(string msg, params object[] args)
        {
            UnityEngine.Debug.LogFormat(msg, args);
        }

        public void LogError(string msg)
        {
            UnityEngine.Debug.LogError(msg);
        }

        public void LogErrorFormat(string msg, params object[] args)
        {
            UnityEngine.Debug.LogErrorFormat(msg, args);
        }

        public void LogWarning(string msg)
        {
            UnityEngine.Debug.LogWarning(msg);
        }

        public void LogWarningFormat(string msg, params object[] args)
        {
            UnityEngine.Debug.LogWarningFormat(msg, args);
        }

        public void LogException(System.Exception e)
        {
            UnityEngine.Debug.LogException(e);
        }

        public void Initialize()
        {
        }
    }
}
