/*
 * Keeps each line of a data-folder file as one shared string.
 */
using System.IO;

namespace Ahab.Model.BaseEntities
{
    public static class BaseEntitiesDefinitions
    {
        public static string[] Definitions;

        // Read BaseEntities.def.
        public static void GetDefinitions()
        {
            // Core.DataPath must be set before this call.
            Definitions = File.ReadAllLines(Path.Combine(Env.Core.DataPath, "BaseEntities.def"));
        }
    }
}
