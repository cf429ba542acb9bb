// Stand-in for the runtime library of the engine's old script language (Boo.Lang and
// UnityScript.Lang), which no package registry serves: only what the scripts call.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        /// <summary>The script language's "+" with a string on the left: the two joined as text.</summary>
        public static string op_Addition(string lhs, object rhs)
        {
            return lhs + rhs;
        }
    }
}

namespace UnityScript.Lang
{
}
