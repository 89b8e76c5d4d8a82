/*
 * Names the two method events that the debug log can record.
 */
namespace Ahab.Env
{
    public static class Defines
    {
        public enum DebuggingFlag { MethodEnter, MethodExit }
    }
}
