using System.Management;
using System.Web.Services;
using System.Windows.Forms;

namespace garretor
{
    /// <summary>
    /// Static helpers only; the class holds no fields, so calls need no instance and share no
    /// state.
    /// </summary>
    public class RegisterHelper
    {
        /// <summary>
        /// NoInlining keeps each method as its own call, so it shows by name in stack traces
        /// instead of being folded into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsLocalServer()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress1()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress2()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNetCardMacAddress3()
        {
            return null;
        }
    }
}
