using System.Diagnostics;

namespace Agilent.SA.Utils
{
    public static class AssertUtil
    {
        /// <summary>
        /// Asserts the condition in debug builds; does nothing in release builds.
        /// </summary>
        public static void DebugAssert(string message, bool condition)
        {
            Debug.Assert(condition, message);
        }
    }
}
