using System;

namespace Ahab.Lib
{
    public static class Reflection
    {
        // Create the type from the assembly file.
        public static object CreateInstance(string assemblyFile, string typeName)
        {
            return Activator.CreateInstanceFrom(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, assemblyFile), typeName).Unwrap();
        }

        // Call the target's public method.
        public static void InvokeMethod(object target, string methodName, object[] args)
        {
            target.GetType().GetMethod(methodName).Invoke(target, args);
        }
    }
}
