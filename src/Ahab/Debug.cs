using System;
using System.IO;
using System.Reflection;

namespace Ahab.Env
{
    public static class Debug
    {
        // Write a method's entry or exit to Debug.log in the current folder.
        public static void ForceWrite(MethodBase method, Defines.DebuggingFlag flag = Defines.DebuggingFlag.MethodEnter)
        {
            File.AppendAllText("Debug.log", DateTime.Now + " " + flag + " " + method.DeclaringType + "." + method.Name + "\r\n");
        }

        // Write a method's error there.
        public static void WriteError(MethodBase method, Exception e)
        {
            File.AppendAllText("Debug.log", DateTime.Now + " Error " + method.DeclaringType + "." + method.Name + " " + e + "\r\n");
        }
    }
}
