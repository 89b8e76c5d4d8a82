/*
 * Keeps each operation definition line from a data-folder file in one shared array.
 */
using System.IO;

namespace Ahab.Model.Operations
{
    public static class BaseOperationDefinition
    {
        public static string[] Definitions;

        // Read Operations.def.
        public static void GetDefinitions()
        {
            // Relies on Core.DataPath being set beforehand.
            Definitions = File.ReadAllLines(Path.Combine(Env.Core.DataPath, "Operations.def"));
        }
    }
}
